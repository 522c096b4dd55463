using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Program.Properties;
namespace Program
{
	public partial class Zlecenie : Form
	{
		private void cbZlecPodTyp_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (wczytuje==false && Properties.Settings.Default.SubiektNIP == "1111111111")
			{
				if (cbZlecPodTyp.Text == "Oczekujący na decyzję")
				{
					//jest zmiana na liscie
					cbStatus.Text = "Zawieszone";

					toolTip1.ToolTipTitle = "UWAGA";
					toolTip1.ToolTipIcon = ToolTipIcon.Warning;
					toolTip1.Show("Zmieniono status na: Zawieszone", cbStatus, cbStatus.Width, 0, 5000);
				}
				else if (cbZlecPodTyp.Text == "Brak" && cbStatus.Text == "Zawieszone")
                {
					cbStatus.Text = "Otwarte na serwisie";

					toolTip1.ToolTipTitle = "UWAGA";
					toolTip1.ToolTipIcon = ToolTipIcon.Warning;
					toolTip1.Show("Zmieniono status na: Otwarte na serwisie", cbStatus, cbStatus.Width, 0, 5000);
				}
			}

		}

		private void cbStatus_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (wczytuje==false)
			{
				if (cbStatus.Text == "Wykonane")
				{
					dtZlecZamkniecie.Value = DateTime.Now.Date;
				}

				if (wczytuje == false && cbStatus.Text.Contains("Otwarte ") && Properties.Settings.Default.SubiektNIP != "2222222222")
				{
					dtZlecPanelZlecen.Value = DateTime.Now;
				}

			}

			if (wczytuje == false && Properties.Settings.Default.SubiektNIP == "1111111111")
			{
				if (cbStatus.Text == "NIEwykonane"|| cbStatus.Text == "Wykonane")
				{
					dtZlecZamkniecie.Value = DateTime.Now.Date;
					cbZlecPodTyp.Text = "Brak";

					toolTip1.ToolTipTitle = "UWAGA";
					toolTip1.ToolTipIcon = ToolTipIcon.Warning;
					toolTip1.Show("Zmieniono podtyp na: Brak", cbStatus, cbStatus.Width, 0, 5000);

					chTwZamowiony.Checked = false;
				}
			}
		}

		private void chZadatekAutomat_CheckedChanged(object sender, EventArgs e)
		{
			//zapis stanu checkbox
			Settings.Default.oknoZlecenieZadatekAutomat = chZadatekAutomat.Checked;
			Settings.Default.Save();
		}

		private void chPrzenosUwagi_CheckedChanged(object sender, EventArgs e)
		{
			//zapis stanu checkbox
			Settings.Default.oknoZleceniePrzenosUwagi = chPrzenosUwagi.Checked;
			Settings.Default.Save();
		}

		private void chPrzenosUwagiUkryte_CheckedChanged(object sender, EventArgs e)
		{
			//zapis stanu checkbox
			Settings.Default.oknoZleceniePrzenosUwagiUkryte = chPrzenosUwagiUkryte.Checked;
			Settings.Default.Save();
		}

		private void chPrzenosZlPw1_CheckedChanged(object sender, EventArgs e)
		{
			Settings.Default.oknoZleceniePrzenosZlPw1 = chPrzenosZlPw1.Checked;
			Settings.Default.Save();
		}

		private void chPrzenosZlPw2_CheckedChanged(object sender, EventArgs e)
		{
			Settings.Default.oknoZleceniePrzenosZlPw2 = chPrzenosZlPw2.Checked;
			Settings.Default.Save();
		}

		private void chPrzenosZlPw3_CheckedChanged(object sender, EventArgs e)
		{
			Settings.Default.oknoZleceniePrzenosZlPw3 = chPrzenosZlPw3.Checked;
			Settings.Default.Save();
		}

		private void chPrzenosZlPw4_CheckedChanged(object sender, EventArgs e)
		{
			Settings.Default.oknoZleceniePrzenosZlPw4 = chPrzenosZlPw4.Checked;
			Settings.Default.Save();
		}

		private void chPrzenosZlPw5_CheckedChanged(object sender, EventArgs e)
		{
			Settings.Default.oknoZleceniePrzenosZlPw5 = chPrzenosZlPw5.Checked;
			Settings.Default.Save();
		}

		private void chPrzenosZlPw6_CheckedChanged(object sender, EventArgs e)
		{
			Settings.Default.oknoZleceniePrzenosZlPw6 = chPrzenosZlPw6.Checked;
			Settings.Default.Save();
		}

		private void textOpis_TextChanged(object sender, EventArgs e)
		{
			textOpisSzeroki.Text = textOpis.Text;
		}

		private void textOpisWww_TextChanged(object sender, EventArgs e)
		{
			textOpisWwwSzeroki.Text = textOpisWww.Text;
		}

		private void cbZestawyTowarowe_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (cbZestawyTowarowe.Text != " Zestawy towarowe")
				{
					if (cbZestawyTowarowe.Text == " Zestawy towarowe - edycja")
					{
						towaryZestawy f = new towaryZestawy();
						f.ShowDialog();
						wczytajZestawy();
					}

					else
                    {
						//zestaw towarów - wstawienie

						SqlConnection polaczenie333 = new SqlConnection(polacz);
						polaczenie333.Open();
						SqlDataAdapter da33 = new SqlDataAdapter("SELECT [twzp_twid] ,[twzp_ilosc],[twzp_cenaB] FROM  [nex_wyp__towaryZestawyPozycje] where twzp_twzid= @twzid order by twzp_lp", polaczenie333);
						da33.SelectCommand.Parameters.AddWithValue("@twzid", cbZestawyTowarowe.SelectedValue.ToString());
						DataTable dt33 = new DataTable();
						da33.Fill(dt33);
						polaczenie333.Close();

						foreach (DataRow dr33 in dt33.Rows)
                        {
							System.Threading.Thread.Sleep(1000);
							zestawTowarowy(dr33[0].ToString(), dr33[1].ToString(), dr33[2].ToString(), "0", "");


							dgvTowary.Refresh();
						}
					}



					cbZestawyTowarowe.Text = " Zestawy towarowe";
				}

			}
			catch (Exception e1)
			{
				MessageBox.Show("błąd: Zestawy wstaw towar:" + e1.Message);
			}

		}

		private void zestawTowarowy(string idTowaruZ, string iloscZ, string cenaBruttoZ, string rabatZ, string opisNaszZ)
		{
			zmianyGridTowary = true;
			try
			{
				SqlConnection polaczenie16 = new SqlConnection(polacz);
				polaczenie16.Open();

				string zaw = "";

				if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
				{
					zaw = ("select distinct " +
						 "  case when tw_rodzaj=2 then 'U' else 'T' end R " +
						 ",tw_symbol Symbol, tw_nazwa Nazwa,tw_opis Opis, tw_id, " +
						 "str([st_Stan] , 10, 3) +' /('+Replace(str([st_Stan] - case when [st_StanRez] is null then 0 else [st_StanRez] end , 10, 3),' ','')+')' [Stan/(Dostępne)]," +
						 "tw__Towar.tw_JednMiary JM, " +
						 "" + Properties.Settings.Default.SubiektCeny.Replace("brutto", "netto") + " as [Netto], " +
						 Properties.Settings.Default.SubiektCeny + " as [Brutto] ,tc_CenaNetto0 Kalkulacyjna ,(vat_Stawka+100)/100 vat  ,vat_id  tw_vatid ,vat_Symbol  [VAT ]" +
						 "from tw__towar  " +
						 "inner join sl_StawkaVAT on tw_IdVatSp=vat_Id " +
						 "inner join tw_cena on tw_id=tc_idtowar " +
						 "left join tw_CechaTw on cht_IdTowar=tw_id " +
						 "left join sl_CechaTw on cht_IdCecha=ctw_Id " +
						 "left join sl_grupatw on tw_idgrupa=grt_id " +
						 "inner join tw_stan on tw_id=st_towid " +
						 "inner join sl_magazyn on mag_id=st_magid " +
						 "where tw_Zablokowany = 0 " +
						 "and mag_symbol= @magazynSymbol --kodkreskowy--").Replace("--kodkreskowy--", " and  tw_id=@idTowaru");
				}

				else if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
				{

					zaw = (" SELECT distinct  " +
						"  case when Rodzaj_Id=1 then 'U' when Rodzaj_Id=2 then 'T' when Rodzaj_Id=3 then 'T' when Rodzaj_Id=4 then 'T' else '?' end R " +
						"  ,Asortyment.Symbol,Asortyment.Nazwa,Asortyment.Opis,Asortyment.Id tw_id " +
						 " ,REPLACE( str(isnull(stan.IloscDostepna ,0)+isnull(stan.IloscZarezerwowanaIlosciowo ,0), 10, 3) +' /('+str(isnull(stan.IloscDostepna,0),10,3)+')',' ','') [Stan/(Dostępne)]" +
						 " ,jmOpis.Symbol JM" +
						 " ,ceny.CenaNetto Netto,ceny.CenaBrutto Brutto" +
						 " , isnull(grupy.Nazwa,'Brak grupy') Grupa" +
						 " ,cast(round(vatSt.Stawka+1 ,2) as numeric(36,2)) vat" +
						 "  ,magazyny.Symbol MAG" +
						 " ,ceny.CenaBazowa Bazowa,ceny.CenaKalkulacyjna Kalkulacyjna" +
						 "  ,Convert(int, Convert(varbinary(36), Asortyment.StawkaVatSprzedaz_Id )) tw_vatid" +
						"  ,vatSt.Symbol [VAT ]" +
						 "  FROM [ModelDanychContainer].[Asortymenty] Asortyment " +
						 "  inner join [ModelDanychContainer].[JednostkiMiarAsortymentow] jm on Asortyment.Id=jm.Asortyment_Id  " +
						 "  left join [ModelDanychContainer].[PrzelicznikiJednostekMiarAsortymentu] jmPrzelicznik" +
						 "	on jmprzelicznik.JednostkaPodrzedna_Id=jm.id  " +
						 "  inner join .[ModelDanychContainer].[JednostkiMiar] jmOpis on jm.JednostkaMiary_Id=jmOpis.Id " +
						 " left join [ModelDanychContainer].[StanyMagazynowe] stan on stan.Asortyment_Id=Asortyment.Id  " +
						 " left join [ModelDanychContainer].[Magazyny] magazyny on magazyny.Id=stan.Magazyn_Id " +
						 " left join [ModelDanychContainer].[GrupyAsortymentu] grupy on grupy.Id=Asortyment.Grupa_Id " +
						 " left join [ModelDanychContainer].[PozycjeCennika] ceny on Asortyment.Id=ceny.Asortyment_Id " +
						 "left join [ModelDanychContainer].[CechyAsortymentuAsortyment] cechyAsortyment on cechyAsortyment.Asortymenty_Id=Asortyment.Id" +
						 " left join [ModelDanychContainer].[CechyAsortymentu] cechyNazwa on cechyAsortyment.Cechy_Id=cechyNazwa.Id" +
						 " left join [ModelDanychContainer].[StawkiVat] vatSt on Convert(int, Convert(varbinary(36), vatSt.Id))  =Convert(int, Convert(varbinary(36), Asortyment.StawkaVatSprzedaz_Id ))  " +
						 "  left join [ModelDanychContainer].KodyKreskowe ean on ean.JednostkaMiaryAsortymentuZKodemPodstawowym_Id =jm.id  " +
						 "  where " +
						 "  jm.AsortymentPodstawowej_Id is not null " +
						 " and (magazyny.Id= " + Properties.Settings.Default.SubiektMagazyn + " or magazyny.Id is null) " +
						 " and ceny.Cennik_Id=" + Properties.Settings.Default.SubiektCeny + "  " +
						 "  and Asortyment.Rodzaj_Id in (1,2,3,4,8)  " +
						 "   and Asortyment.Id=@idTowaru");

				}

				else if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
				{

					zaw = ("select case when tw_rodzaj=2 then 'U' else 'T' end R," +
						"tw_symbol Symbol, tw_nazwa Nazwa,tw_opis Opis, tw_id, 0 dostepne,tw_jm JM, tw_cenaNetto as [Netto], tw_cenaBrutto as [Brutto] ,tw_cenaNettoEwidencyjna Kalkulacyjna ,(vat_Stawka+100)/100 vat  ,vat_id  tw_vatid ,vat_symbol  [VAT ] from nex_wyp__towary inner join nex_wyp__sl_vat on tw_vatid=vat_id where " +
						" tw_id=@idTowaru");
				}

				else if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "WF-MAG")
				{
					zaw = rPozycjeWczytajGT.Text.Replace("<where>", " where zlp_zlid=@zlId ");
				}

				SqlDataAdapter da16 = new SqlDataAdapter(zaw, polaczenie16);
				da16.SelectCommand.Parameters.AddWithValue("@idTowaru", (object)idTowaruZ ?? DBNull.Value);
				da16.SelectCommand.Parameters.AddWithValue("@magazynSymbol", (object)Properties.Settings.Default.SubiektMagazynSymbol ?? DBNull.Value);
				da16.SelectCommand.Parameters.AddWithValue("@zlId", (object)zl_id ?? DBNull.Value);
				DataTable dt16 = new DataTable();
				da16.Fill(dt16);


				polaczenie16.Close();

				if (dt16.Rows.Count == 0)
				{
					toolTip1.ToolTipTitle = "Zestaw towarowy";
					toolTip1.ToolTipIcon = ToolTipIcon.Warning;
					toolTip1.Show("Nie znaleziono towaru o podanym kodzie.", cbZestawyTowarowe, 00, 24, 5000);
					return;
				}

				else if (dt16.Rows.Count > 1)
				{
					toolTip1.ToolTipTitle = "Zestaw towarowy";
					toolTip1.ToolTipIcon = ToolTipIcon.Warning;
					toolTip1.Show("Więcej niż jeden towar spełnia warunek.\r\nSprawdź w bazie towarowej.", cbZestawyTowarowe, 00, 24, 5000);
					return;
				}


				if (Properties.Settings.Default.programStandard == true)
				{
					toolTip1.ToolTipTitle = "Program w wersji STANDARD";
					toolTip1.ToolTipIcon = ToolTipIcon.Info;
					toolTip1.Show("Zestawy towarowe dostępne w wersji PRO", cbZestawyTowarowe, 00, 24, 5000);
				}

				else
				{
					
					foreach (DataRow ddr in dt16.Rows)
					{
						string lpTowar = (dgvTowary.Rows.Count + 1).ToString();
						string idPoz = DateTime.Now.ToString("yyMMddHHmmssfff");
						string idZlec = zl_id;
						string idTowar = dt16.Rows[0]["tw_id"].ToString();
						string tyTowar = dt16.Rows[0]["R"].ToString();
						string symbol = dt16.Rows[0]["Symbol"].ToString();
						string nazwa = dt16.Rows[0]["Nazwa"].ToString();
						string stawka = dt16.Rows[0]["VAT"].ToString();
						string ilosc = iloscZ;
						string cenaBruttoDom = dt16.Rows[0]["netto"].ToString();
						string stawkaId = dt16.Rows[0]["tw_vatid"].ToString();


						string cena_brutto = cenaBruttoZ;
						string rabat = rabatZ;
						string cena = dt16.Rows[0]["netto"].ToString();
						string cenaBruttoKontrah = dt16.Rows[0]["brutto"].ToString();
						string termin = ".......... ..........";
						string opisZlec = opisNaszZ;
						string uwaga = "";
						string opisTowaru = dt16.Rows[0]["Opis"].ToString();
						string koszt = "0";
						string marza = "0";
						string kalkulacyjna = dt16.Rows[0]["Kalkulacyjna"].ToString();
						string nrZamTw = "0";

						towary.Rows.Add(lpTowar, idPoz, idZlec, idTowar, tyTowar, symbol, nazwa,ilosc, cenaBruttoDom, stawka, cena_brutto, rabat, cena, cenaBruttoKontrah, termin, opisZlec, uwaga, opisTowaru, koszt, marza, kalkulacyjna, stawkaId, nrZamTw);

						dgvTowary.Select();
						dgvTowary.CurrentCell = null;
						//ustawienie kursora

						if (dgvTowary.Columns["Ilość"].Visible == false)
						{
							dgvTowary.Columns["Ilość"].Visible = true;
							dgvTowary.Columns["Ilość"].Width = 50;
						}

						//ilosc
						dgvTowary.CurrentCell = dgvTowary.Rows[dgvTowary.Rows.Count - 1].Cells["ilość"];


						if (dgvTowary.CurrentRow.Cells["R"].Value.ToString() == "T")
						{
							dgvTowary.CurrentRow.Cells["Rabat"].Value = nrTowary.Value.ToString("n2");
						}
						else
						{
							dgvTowary.CurrentRow.Cells["Rabat"].Value = nrUslugi.Value.ToString("n2");
						}


						if (dgvTowary.Columns["Rabat"].Visible == false)
						{
							dgvTowary.Columns["Rabat"].Visible = true;
							dgvTowary.Columns["Rabat"].Width = 50;
						}

						//rabat

						dgvTowary.CurrentCell = dgvTowary.Rows[dgvTowary.Rows.Count - 1].Cells["Rabat"];
						dgvTowary.BeginEdit(true);


						//cena brutto

						if (dgvTowary.Columns["Cena Brutto"].Visible == false)
						{
							dgvTowary.Columns["Cena Brutto"].Visible = true;
							dgvTowary.Columns["Cena Brutto"].Width = 50;
						}


						dgvTowary.CurrentCell = dgvTowary.Rows[dgvTowary.Rows.Count - 1].Cells["cena brutto"];
						dgvTowary.BeginEdit(true);


						//powrot do ilosci

						dgvTowary.CurrentCell = dgvTowary.Rows[dgvTowary.Rows.Count - 1].Cells["ilość"];


						if (chLiczOdNetto.Checked == true)
						{
							fvCenaNettoZmiana();
							fvCenaNettoPoZmiana();
						}
						else
						{
							fvCenaBruttoZmiana();
							fvCenaBruttoPoZmiana();
						}

						//wylicza wartośc i uaktulania zgrid
						dgvTowary.BeginEdit(true);
						dgvTowary_CellClick(dgvTowary, new DataGridViewCellEventArgs(dgvTowary.CurrentCell.ColumnIndex, dgvTowary.CurrentRow.Index));

					}

				}

			}
			catch (Exception e17)
			{
				MessageBox.Show("Błąd zestaw towarowy: " + e17.Message);

			}
		}
	}
}
