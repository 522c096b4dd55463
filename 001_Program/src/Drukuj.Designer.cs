namespace Program {
    using System;

    public partial class Drukuj : System.Windows.Forms.Form {

        private void tabelaTowaryStandardBezSymbolu(bool twPw1, bool twPw2) {
            tabelaTowaryHTMLBezSymbolu = new System.Text.StringBuilder();
            string naglowek = richTowaryNaglowekBezSymbolu.Text;
            if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia" && Properties.Settings.Default.programWybrany != "Optyk" && Properties.Settings.Default.programWybrany != "Produkcja") {
                naglowek = naglowek.Replace("Mechanik_", "Serwisant");
            } else if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia" && Properties.Settings.Default.programWybrany == "Optyk") {
                naglowek = naglowek.Replace("Mechanik_", "Prowadzący");
            } else if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia" && Properties.Settings.Default.programWybrany == "Produkcja") {
                naglowek = naglowek.Replace("Mechanik_", "Prowadzący");
            }else {
                naglowek = naglowek.Replace("Mechanik_", "Mechanik");
            }
            if (rodzajWydruku == "Sprzedaż - Faktura VAT Marża") {
                naglowek = naglowek.Replace("<br>VAT", "");
                naglowek = naglowek.Replace("<BR>Netto/", " ");
                richTowaryPozycjeBezSymbolu.Text = richTowaryPozycjeBezSymbolu.Text.Replace("<br>{vat}", "");
                richTowaryPozycjeBezSymbolu.Text = richTowaryPozycjeBezSymbolu.Text.Replace("{cenanP}<BR>", "");
                richTowaryPozycjeBezSymbolu.Text = richTowaryPozycjeBezSymbolu.Text.Replace("{cenan}<BR>", "");
                richTowaryPozycjeBezSymbolu.Text = richTowaryPozycjeBezSymbolu.Text.Replace("{wartoscn}<BR>", "");
            }
            tabelaTowaryHTMLBezSymbolu.AppendLine(naglowek);
            string twPole1;
            try {
                foreach (System.Windows.Forms.DataGridViewRow wprow in dgvPozycje.Rows) {
                    twPole1 = wprow.Cells["tw_nazwa"].Value.ToString();
                    if (twPw1 && wprow.Cells["twp_pole1"].Value.ToString() != "") {twPole1 = twPole1 + "<br>" + Properties.Settings.Default.twPole1 + " " + wprow.Cells["twp_pole1"].Value.ToString();
                    }
                    if (twPw2 && wprow.Cells["twp_pole2"].Value.ToString() != "") {twPole1 = twPole1 + "<br>" + Properties.Settings.Default.twPole2 + " " + wprow.Cells["twp_pole2"].Value.ToString();
                    }
                    tabelaTowaryHTMLBezSymbolu.AppendLine(richTowaryPozycjeBezSymbolu.Text.Replace("{l}", (wprow.Index + 1).ToString()).Replace("{r}", wprow.Cells["zlp_rodzaj"].Value.ToString()).Replace("{nazwa}", twPole1).Replace("{opisnasz}", wprow.Cells["zlp_opisnasz"].Value.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>")).Replace("{ilosc}", Convert.ToDecimal(wprow.Cells["zlp_ilosc"].Value.ToString()).ToString("n3") + "<br>" + wprow.Cells["jm"].Value.ToString()).Replace("{rab}", Convert.ToDecimal(wprow.Cells["zlp_rabat"].Value.ToString()).ToString("n2")).Replace("{vat}", (Convert.ToDecimal(wprow.Cells["zlp_vat"].Value.ToString()) * 100 - 100).ToString("n0") + "%").Replace("{cenan}", Convert.ToDecimal(wprow.Cells["zlp_cenanettopo"].Value.ToString()).ToString("n2")).Replace("{cenab}", Convert.ToDecimal(wprow.Cells["zlp_cenabruttopo"].Value.ToString()).ToString("n2")).Replace("{cenanP}", Convert.ToDecimal(wprow.Cells["zlp_cenanetto"].Value.ToString()).ToString("n2")).Replace("{cenabP}", Convert.ToDecimal(wprow.Cells["zlp_cenabrutto"].Value.ToString()).ToString("n2")).Replace("{wartoscn}", Convert.ToDecimal(wprow.Cells["zlp_wartoscnetto"].Value.ToString()).ToString("n2")).Replace("{wartoscb}", Convert.ToDecimal(wprow.Cells["zlp_wartoscbrutto"].Value.ToString()).ToString("n2")));
                }
            } catch {
            }
            
            //korekty 
            try {
                foreach (System.Windows.Forms.DataGridViewRow wprow in dgvPozycje.Rows) {
                    twPole1 = wprow.Cells["tw_nazwa"].Value.ToString();
                    if (twPw1 && wprow.Cells["twp_pole1"].Value.ToString() != "") {
                        twPole1 = twPole1 + "<br>" + Properties.Settings.Default.twPole1 + " " + wprow.Cells["twp_pole1"].Value.ToString();
                    }
                    if (twPw2 && wprow.Cells["twp_pole2"].Value.ToString() != "") {
                        twPole1 = twPole1 + "<br>" + Properties.Settings.Default.twPole2 + " " + wprow.Cells["twp_pole2"].Value.ToString();
                    }
                    if (dgvNaglowek.Rows[0].Cells["dok_rodzaj"].FormattedValue.ToString() == "-1" && wprow.Cells["dokp_idOjca"].Value.ToString().Length > 1) {
                        System.Data.SqlClient.SqlDataAdapter dzialaniaidy = new System.Data.SqlClient.SqlDataAdapter("select dokp_idOjca,  vat_symbol, dokp_id,dokp_dokid,case when dokp_rodzaj='J' then dokp_twid else tw_Id end tw_id,dokp_rodzaj,case when dokp_rodzaj='J' then 'Usługa jednorazowa' else tw_Symbol end tw_Symbol,case when dokp_rodzaj='J' then dokp_nazwa else tw_Nazwa end tw_Nazwa,dokp_ilosc,dokp_cenaNetto,dokp_vat,dokp_cenaBrutto,dokp_rabat,dokp_cenaNettoPo,dokp_cenaBruttoPo,dokp_mechanik,dokp_opisNasz,dokp_opisUkryty,case when dokp_rodzaj='J' then dokp_opis else tw_Opis end tw_Opis,dokp_wartoscNetto,dokp_wartoscBrutto,dokp_kosztNetto,isnull(tw_jm,'szt.') jm ,wl.*  from nex_wyp_dokumentyPozycje left join nex_wyp__towary on tw_Id=dokp_twid   left join nex_wyp__sl_vat on isnull(dokp_vatid,1000)=vat_id  left join nex_wyp__towaryParametry wl on dokp_twid=wl.twp_twid where  ISNULL(dokp_Material,'')='' and dokp_Id=@dokpIdOjca order by dokp_lp, dokp_rodzaj,tw_Symbol", polacz);
                        dzialaniaidy.SelectCommand.Parameters.AddWithValue("@dokpIdOjca", wprow.Cells["dokp_idOjca"].Value.ToString());
                        System.Data.DataTable tdzialaniaidy = new System.Data.DataTable();
                        dzialaniaidy.Fill(tdzialaniaidy);
                        tabelaTowaryHTMLBezSymbolu.AppendLine(richTowaryPozycjeBezSymbolu.Text.Replace("{l}", "").Replace("{r}", "").Replace("{symbol}", "").Replace("{mechanik}", "").Replace("{nazwa}", "<b>Przed korektą:</b><br>" + twPole1).Replace("{opisnasz}", "").Replace("{ilosc}", Convert.ToDecimal(tdzialaniaidy.Rows[0]["dokp_ilosc"].ToString()).ToString("n3") + "<br>" + wprow.Cells["jm"].Value.ToString()).Replace("{rab}", Convert.ToDecimal(tdzialaniaidy.Rows[0]["dokp_rabat"].ToString()).ToString("n2")).Replace("{vat}", tdzialaniaidy.Rows[0]["vat_symbol"].ToString()).Replace("{cenan}", Convert.ToDecimal(tdzialaniaidy.Rows[0]["dokp_cenanettopo"].ToString()).ToString("n2")).Replace("{cenab}", Convert.ToDecimal(tdzialaniaidy.Rows[0]["dokp_cenabruttopo"].ToString()).ToString("n2")).Replace("{cenanP}", Convert.ToDecimal(tdzialaniaidy.Rows[0]["dokp_cenanetto"].ToString()).ToString("n2")).Replace("{cenabP}", Convert.ToDecimal(tdzialaniaidy.Rows[0]["dokp_cenabrutto"].ToString()).ToString("n2")).Replace("{wartoscn}", Convert.ToDecimal(tdzialaniaidy.Rows[0]["dokp_wartoscnetto"].ToString()).ToString("n2")).Replace("{wartoscb}", Convert.ToDecimal(tdzialaniaidy.Rows[0]["dokp_wartoscbrutto"].ToString()).ToString("n2")).Replace("style=\"border:1px solid black;\"", ""));
                        twPole1 = "<b>Korekta:</b><br>" + twPole1;
                    }
                    tabelaTowaryHTMLBezSymbolu.AppendLine(richTowaryPozycjeBezSymbolu.Text.Replace("{l}", (wprow.Index + 1).ToString()).Replace("{r}", wprow.Cells["dokp_rodzaj"].Value.ToString()).Replace("{nazwa}", twPole1).Replace("{opisnasz}", wprow.Cells["dokp_opisnasz"].Value.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>")).Replace("{ilosc}", Convert.ToDecimal(wprow.Cells["dokp_ilosc"].Value.ToString()).ToString("n3") + "<br>" + wprow.Cells["jm"].Value.ToString()).Replace("{rab}", Convert.ToDecimal(wprow.Cells["dokp_rabat"].Value.ToString()).ToString("n2")).Replace("{vat}", wprow.Cells["vat_symbol"].Value.ToString()).Replace("{cenan}", Convert.ToDecimal(wprow.Cells["dokp_cenanettopo"].Value.ToString()).ToString("n2")).Replace("{cenab}", Convert.ToDecimal(wprow.Cells["dokp_cenabruttopo"].Value.ToString()).ToString("n2")).Replace("{cenanP}", Convert.ToDecimal(wprow.Cells["dokp_cenanetto"].Value.ToString()).ToString("n2")).Replace("{cenabP}", Convert.ToDecimal(wprow.Cells["dokp_cenabrutto"].Value.ToString()).ToString("n2")).Replace("{wartoscn}", Convert.ToDecimal(wprow.Cells["dokp_wartoscnetto"].Value.ToString()).ToString("n2")).Replace("{wartoscb}", Convert.ToDecimal(wprow.Cells["dokp_wartoscbrutto"].Value.ToString()).ToString("n2")));
                    if (dgvNaglowek.Rows[0].Cells["dok_rodzaj"].FormattedValue.ToString() == "-1" && wprow.Cells["dokp_idOjca"].Value.ToString().Length > 1) {
                        tabelaTowaryHTMLBezSymbolu.AppendLine("<tr style=\"border-bottom:1px solid black\">    <td  bgColor=#e6e6e6 colspan=\"100%\"></td>  </tr>");
                    }
                }
                tabelaTowaryHTMLBezSymbolu = tabelaTowaryHTMLBezSymbolu.Replace("Mechanik_", "").Replace("Serwisant", "").Replace("Prowadzący", "");
            } catch {
            }
            tabelaTowaryHTMLBezSymbolu.AppendLine("</TBODY></TABLE>");
            tabelaTowaryHTMLBezSymbolu = tabelaTowaryHTMLBezSymbolu.Replace("<FONT face=\"Arial Narrow, sans-serif\">", "<FONT face=\"" + tabelaCzcionka + "\">");
            tabelaTowaryHTMLBezSymbolu = tabelaTowaryHTMLBezSymbolu.Replace("size=2>", "size=" + tabelaSize + ">");
        }

        private void tabelaMaterialyStandardBezSymbolu(bool twPw1, bool twPw2) {
            tabelaMaterialyHTMLBezSymbolu = new System.Text.StringBuilder();
            string naglowek = richTowaryNaglowekBezSymbolu.Text;
            if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia" && Properties.Settings.Default.programWybrany != "Optyk" && Properties.Settings.Default.programWybrany != "Produkcja") {
                naglowek = naglowek.Replace("Mechanik_", "Serwisant");
            } else if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia" && Properties.Settings.Default.programWybrany == "Optyk") {
                naglowek = naglowek.Replace("Mechanik_", "Prowadzący");
            } else if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia" && Properties.Settings.Default.programWybrany == "Produkcja") {
                naglowek = naglowek.Replace("Mechanik_", "Prowadzący");
            }else {
                naglowek = naglowek.Replace("Mechanik_", "Mechanik");
            }
            tabelaMaterialyHTMLBezSymbolu.AppendLine(naglowek);
            string twPole1;
            try {
                foreach (System.Windows.Forms.DataGridViewRow wprow in dgvMaterialy.Rows) {
                    twPole1 = wprow.Cells["tw_nazwa"].Value.ToString();
                    if (twPw1 && wprow.Cells["twp_pole1"].Value.ToString() != "") {
                        twPole1 = twPole1 + "<br>" + Properties.Settings.Default.twPole1 + " " + wprow.Cells["twp_pole1"].Value.ToString();
                    }
                    if (twPw2 && wprow.Cells["twp_pole2"].Value.ToString() != "") {
                        twPole1 = twPole1 + "<br>" + Properties.Settings.Default.twPole2 + " " + wprow.Cells["twp_pole2"].Value.ToString();
                    }
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO") {
                        tabelaMaterialyHTMLBezSymbolu.AppendLine(richTowaryPozycjeBezSymbolu.Text.Replace("{l}", (wprow.Index + 1).ToString()).Replace("{r}", wprow.Cells["zlp_rodzaj"].Value.ToString()).Replace("{nazwa}", twPole1).Replace("{opisnasz}", wprow.Cells["zlp_opisnasz"].Value.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>")).Replace("{ilosc}", Convert.ToDecimal(wprow.Cells["zlp_ilosc"].Value.ToString()).ToString("n4") + "<br>" + wprow.Cells["jm"].Value.ToString()).Replace("{rab}", Convert.ToDecimal(wprow.Cells["zlp_rabat"].Value.ToString()).ToString("n2")).Replace("{vat}", (Convert.ToDecimal(wprow.Cells["zlp_vat"].Value.ToString()) * 100 - 100).ToString("n0") + "%").Replace("{cenan}", Convert.ToDecimal(wprow.Cells["zlp_cenanettopo"].Value.ToString()).ToString("n2")).Replace("{cenab}", Convert.ToDecimal(wprow.Cells["zlp_cenabruttopo"].Value.ToString()).ToString("n2")).Replace("{cenanP}", Convert.ToDecimal(wprow.Cells["zlp_cenanetto"].Value.ToString()).ToString("n2")).Replace("{cenabP}", Convert.ToDecimal(wprow.Cells["zlp_cenabrutto"].Value.ToString()).ToString("n2")).Replace("{wartoscn}", Convert.ToDecimal(wprow.Cells["zlp_wartoscnetto"].Value.ToString()).ToString("n2")).Replace("{wartoscb}", Convert.ToDecimal(wprow.Cells["zlp_wartoscbrutto"].Value.ToString()).ToString("n2")));
                    }else {
                        tabelaMaterialyHTMLBezSymbolu.AppendLine(richTowaryPozycjeBezSymbolu.Text.Replace("{l}", (wprow.Index + 1).ToString()).Replace("{r}", wprow.Cells["zlp_rodzaj"].Value.ToString()).Replace("{nazwa}", twPole1).Replace("{opisnasz}", wprow.Cells["zlp_opisnasz"].Value.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>")).Replace("{ilosc}", Convert.ToDecimal(wprow.Cells["zlp_ilosc"].Value.ToString()).ToString("n3") + "<br>" + wprow.Cells["jm"].Value.ToString()).Replace("{rab}", Convert.ToDecimal(wprow.Cells["zlp_rabat"].Value.ToString()).ToString("n2")).Replace("{vat}", (Convert.ToDecimal(wprow.Cells["zlp_vat"].Value.ToString()) * 100 - 100).ToString("n0") + "%").Replace("{cenan}", Convert.ToDecimal(wprow.Cells["zlp_cenanettopo"].Value.ToString()).ToString("n2")).Replace("{cenab}", Convert.ToDecimal(wprow.Cells["zlp_cenabruttopo"].Value.ToString()).ToString("n2")).Replace("{cenanP}", Convert.ToDecimal(wprow.Cells["zlp_cenanetto"].Value.ToString()).ToString("n2")).Replace("{cenabP}", Convert.ToDecimal(wprow.Cells["zlp_cenabrutto"].Value.ToString()).ToString("n2")).Replace("{wartoscn}", Convert.ToDecimal(wprow.Cells["zlp_wartoscnetto"].Value.ToString()).ToString("n2")).Replace("{wartoscb}", Convert.ToDecimal(wprow.Cells["zlp_wartoscbrutto"].Value.ToString()).ToString("n2")));
                    }
                }
            } catch {
            }
            try {
                foreach (System.Windows.Forms.DataGridViewRow wprow in dgvMaterialy.Rows) {
                    twPole1 = wprow.Cells["tw_nazwa"].Value.ToString();
                    if (twPw1 && wprow.Cells["twp_pole1"].Value.ToString() != "") {
                        twPole1 = twPole1 + "<br>" + Properties.Settings.Default.twPole1 + " " + wprow.Cells["twp_pole1"].Value.ToString();
                    }
                    if (twPw2 && wprow.Cells["twp_pole2"].Value.ToString() != "") {
                        twPole1 = twPole1 + "<br>" + Properties.Settings.Default.twPole2 + " " + wprow.Cells["twp_pole2"].Value.ToString();
                    }
                    tabelaMaterialyHTMLBezSymbolu.AppendLine(richTowaryPozycjeBezSymbolu.Text.Replace("{l}", (wprow.Index + 1).ToString()).Replace("{r}", wprow.Cells["dokp_rodzaj"].Value.ToString()).Replace("{nazwa}", twPole1).Replace("{opisnasz}", wprow.Cells["dokp_opisnasz"].Value.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>")).Replace("{ilosc}", Convert.ToDecimal(wprow.Cells["dokp_ilosc"].Value.ToString()).ToString("n3") + "<br>" + wprow.Cells["jm"].Value.ToString()).Replace("{rab}", Convert.ToDecimal(wprow.Cells["dokp_rabat"].Value.ToString()).ToString("n2")).Replace("{vat}", wprow.Cells["vat_symbol"].Value.ToString()).Replace("{cenan}", Convert.ToDecimal(wprow.Cells["dokp_cenanettopo"].Value.ToString()).ToString("n2")).Replace("{cenab}", Convert.ToDecimal(wprow.Cells["dokp_cenabruttopo"].Value.ToString()).ToString("n2")).Replace("{cenanP}", Convert.ToDecimal(wprow.Cells["dokp_cenanetto"].Value.ToString()).ToString("n2")).Replace("{cenabP}", Convert.ToDecimal(wprow.Cells["dokp_cenabrutto"].Value.ToString()).ToString("n2")).Replace("{wartoscn}", Convert.ToDecimal(wprow.Cells["dokp_wartoscnetto"].Value.ToString()).ToString("n2")).Replace("{wartoscb}", Convert.ToDecimal(wprow.Cells["dokp_wartoscbrutto"].Value.ToString()).ToString("n2")));
                }
                tabelaMaterialyHTMLBezSymbolu = tabelaMaterialyHTMLBezSymbolu.Replace("Mechanik_", "").Replace("Serwisant", "").Replace("Prowadzący", "");
            } catch {
            }
            tabelaMaterialyHTMLBezSymbolu.AppendLine("</TBODY></TABLE>");
            if (dgvMaterialy.Rows.Count == 0) {
                tabelaMaterialyHTMLBezSymbolu.Clear();
            }
            tabelaMaterialyHTMLBezSymbolu = tabelaMaterialyHTMLBezSymbolu.Replace("<FONT face=\"Arial Narrow, sans-serif\">", "<FONT face=\"" + tabelaCzcionka + "\">");
            tabelaMaterialyHTMLBezSymbolu = tabelaMaterialyHTMLBezSymbolu.Replace("size=2>", "size=" + tabelaSize + ">");
        }
    }
}
