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

        /// <summary>
        /// Builds the print window: the print buttons and options, the preview and the pages holding the print templates and data.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Drukuj));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btPodglad = new System.Windows.Forms.Button();
            this.btDrukuj = new System.Windows.Forms.Button();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.cbWzorceWydrukow = new System.Windows.Forms.ComboBox();
            this.btEdytujWzorzec = new System.Windows.Forms.Button();
            this.dgvPozycje = new System.Windows.Forms.DataGridView();
            this.richTowaryPozycje = new System.Windows.Forms.RichTextBox();
            this.richTowaryNaglowek = new System.Windows.Forms.RichTextBox();
            this.rNaglowekSerZlecWczytajNEXO = new System.Windows.Forms.RichTextBox();
            this.rNaglowekRezerwacjaWczytajNEXO = new System.Windows.Forms.RichTextBox();
            this.btEmail = new System.Windows.Forms.Button();
            this.rHistoriaNaprawGTPlus = new System.Windows.Forms.RichTextBox();
            this.rHistoriaNaprawNEXO = new System.Windows.Forms.RichTextBox();
            this.rHistoriaNaprawGT = new System.Windows.Forms.RichTextBox();
            this.btUstawienia = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btDoPdf = new System.Windows.Forms.Button();
            this.rHistoriaNaprawAcomNEX = new System.Windows.Forms.RichTextBox();
            this.richTowaryVatPozycje = new System.Windows.Forms.RichTextBox();
            this.richTowaryVatNaglowek = new System.Windows.Forms.RichTextBox();
            this.dgvVat = new System.Windows.Forms.DataGridView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.richStopka = new System.Windows.Forms.RichTextBox();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.dgvNaglowek = new System.Windows.Forms.DataGridView();
            this.richTowaryNaglowekBezRabatu = new System.Windows.Forms.RichTextBox();
            this.richTowaryPozycjeBezRabatu = new System.Windows.Forms.RichTextBox();
            this.liFiskalizuj = new System.Windows.Forms.LinkLabel();
            this.chFiskalizuj = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.nrWzorceKopii = new System.Windows.Forms.NumericUpDown();
            this.chDrukarkaDomyslna = new System.Windows.Forms.CheckBox();
            this.rNaglowekRozliczenie = new System.Windows.Forms.RichTextBox();
            this.richTabelaNaglowekOponyStandard = new System.Windows.Forms.RichTextBox();
            this.richTabelaPozycjeOponyStandard = new System.Windows.Forms.RichTextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.operacjeDodatkoweToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ustawWybranyWzorzecJakoDomyslnyDlaUzytkownikaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ustawZworzecDomyślnyDlaWydrukuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.richTowaryPozycjeBezSymbolu = new System.Windows.Forms.RichTextBox();
            this.richTowaryNaglowekBezSymbolu = new System.Windows.Forms.RichTextBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.dgvDodatkowa1 = new System.Windows.Forms.DataGridView();
            this.dgvMaterialy = new System.Windows.Forms.DataGridView();
            this.chNrSeryjny = new System.Windows.Forms.CheckBox();
            this.btZamknij = new System.Windows.Forms.Button();
            this.btPotwierdz = new System.Windows.Forms.Button();
            this.btPublikacja = new System.Windows.Forms.Button();
            this.dgvDodatkowa2 = new System.Windows.Forms.DataGridView();
            this.dgvDodatkowa3 = new System.Windows.Forms.DataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.btCsv = new System.Windows.Forms.Button();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.btDoPlikow = new System.Windows.Forms.Button();
            this.laFiskalna = new System.Windows.Forms.ToolStripStatusLabel();
            this.chZapisujWzorzec = new System.Windows.Forms.CheckBox();
            this.btScreen = new System.Windows.Forms.Button();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panel1
            // 
            this.panel1.Name = "panel1";
            // 
            // btPodglad
            // 
            this.btPodglad.Name = "btPodglad";
            this.btPodglad.Click += new System.EventHandler(this.btPodglad_Click);
            // 
            // btDrukuj
            // 
            this.btDrukuj.Name = "btDrukuj";
            this.btDrukuj.Click += new System.EventHandler(this.btDrukuj_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // cbWzorceWydrukow
            // 
            this.cbWzorceWydrukow.Name = "cbWzorceWydrukow";
            this.cbWzorceWydrukow.SelectedIndexChanged += new System.EventHandler(this.cbWzorceWydrukow_SelectedIndexChanged);
            // 
            // btEdytujWzorzec
            // 
            this.btEdytujWzorzec.Name = "btEdytujWzorzec";
            this.btEdytujWzorzec.Click += new System.EventHandler(this.btEdytujWzorzec_Click);
            // 
            // dgvPozycje
            // 
            this.dgvPozycje.Name = "dgvPozycje";
            // 
            // richTowaryPozycje
            // 
            this.richTowaryPozycje.Name = "richTowaryPozycje";
            this.richTowaryPozycje.Text = resources.GetString("richTowaryPozycje.Text");
            // 
            // richTowaryNaglowek
            // 
            this.richTowaryNaglowek.Name = "richTowaryNaglowek";
            this.richTowaryNaglowek.Text = resources.GetString("richTowaryNaglowek.Text");
            // 
            // rNaglowekSerZlecWczytajNEXO
            // 
            this.rNaglowekSerZlecWczytajNEXO.Name = "rNaglowekSerZlecWczytajNEXO";
            this.rNaglowekSerZlecWczytajNEXO.Text = resources.GetString("rNaglowekSerZlecWczytajNEXO.Text");
            // 
            // rNaglowekRezerwacjaWczytajNEXO
            // 
            this.rNaglowekRezerwacjaWczytajNEXO.Name = "rNaglowekRezerwacjaWczytajNEXO";
            this.rNaglowekRezerwacjaWczytajNEXO.Text = resources.GetString("rNaglowekRezerwacjaWczytajNEXO.Text");
            // 
            // btEmail
            // 
            this.btEmail.Name = "btEmail";
            this.btEmail.Click += new System.EventHandler(this.btEmail_Click);
            // 
            // rHistoriaNaprawGTPlus
            // 
            this.rHistoriaNaprawGTPlus.Name = "rHistoriaNaprawGTPlus";
            // 
            // rHistoriaNaprawNEXO
            // 
            this.rHistoriaNaprawNEXO.Name = "rHistoriaNaprawNEXO";
            this.rHistoriaNaprawNEXO.Text = resources.GetString("rHistoriaNaprawNEXO.Text");
            // 
            // rHistoriaNaprawGT
            // 
            this.rHistoriaNaprawGT.Name = "rHistoriaNaprawGT";
            this.rHistoriaNaprawGT.Text = resources.GetString("rHistoriaNaprawGT.Text");
            // 
            // btUstawienia
            // 
            this.btUstawienia.Name = "btUstawienia";
            this.btUstawienia.Click += new System.EventHandler(this.btUstawienia_Click);
            // 
            // toolTip1
            // 
            // 
            // btDoPdf
            // 
            this.btDoPdf.Name = "btDoPdf";
            this.btDoPdf.Click += new System.EventHandler(this.btDoPdf_Click);
            // 
            // rHistoriaNaprawAcomNEX
            // 
            this.rHistoriaNaprawAcomNEX.Name = "rHistoriaNaprawAcomNEX";
            this.rHistoriaNaprawAcomNEX.Text = resources.GetString("rHistoriaNaprawAcomNEX.Text");
            // 
            // richTowaryVatPozycje
            // 
            this.richTowaryVatPozycje.Name = "richTowaryVatPozycje";
            this.richTowaryVatPozycje.Text = resources.GetString("richTowaryVatPozycje.Text");
            // 
            // richTowaryVatNaglowek
            // 
            this.richTowaryVatNaglowek.Name = "richTowaryVatNaglowek";
            this.richTowaryVatNaglowek.Text = resources.GetString("richTowaryVatNaglowek.Text");
            // 
            // dgvVat
            // 
            this.dgvVat.Name = "dgvVat";
            // 
            // tabControl1
            // 
            this.tabControl1.Name = "tabControl1";
            // 
            // tabPage1
            // 
            this.tabPage1.Name = "tabPage1";
            // 
            // tabPage2
            // 
            this.tabPage2.Name = "tabPage2";
            // 
            // tabPage3
            // 
            this.tabPage3.Name = "tabPage3";
            // 
            // tabPage4
            // 
            this.tabPage4.Name = "tabPage4";
            // 
            // tabPage5
            // 
            this.tabPage5.Name = "tabPage5";
            // 
            // tabPage6
            // 
            this.tabPage6.Name = "tabPage6";
            // 
            // richStopka
            // 
            this.richStopka.Name = "richStopka";
            this.richStopka.Text = resources.GetString("richStopka.Text");
            // 
            // printDialog1
            // 
            // 
            // dgvNaglowek
            // 
            this.dgvNaglowek.Name = "dgvNaglowek";
            this.dgvNaglowek.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvNaglowek_DataError);
            // 
            // richTowaryNaglowekBezRabatu
            // 
            this.richTowaryNaglowekBezRabatu.Name = "richTowaryNaglowekBezRabatu";
            this.richTowaryNaglowekBezRabatu.Text = resources.GetString("richTowaryNaglowekBezRabatu.Text");
            // 
            // richTowaryPozycjeBezRabatu
            // 
            this.richTowaryPozycjeBezRabatu.Name = "richTowaryPozycjeBezRabatu";
            this.richTowaryPozycjeBezRabatu.Text = resources.GetString("richTowaryPozycjeBezRabatu.Text");
            // 
            // liFiskalizuj
            // 
            this.liFiskalizuj.Name = "liFiskalizuj";
            this.liFiskalizuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liFiskalizuj_LinkClicked);
            // 
            // chFiskalizuj
            // 
            this.chFiskalizuj.Name = "chFiskalizuj";
            // 
            // label27
            // 
            this.label27.Name = "label27";
            // 
            // nrWzorceKopii
            // 
            this.nrWzorceKopii.Name = "nrWzorceKopii";
            // 
            // chDrukarkaDomyslna
            // 
            this.chDrukarkaDomyslna.Name = "chDrukarkaDomyslna";
            this.chDrukarkaDomyslna.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chDrukarkaDomyslna_MouseClick);
            // 
            // rNaglowekRozliczenie
            // 
            this.rNaglowekRozliczenie.Name = "rNaglowekRozliczenie";
            this.rNaglowekRozliczenie.Text = resources.GetString("rNaglowekRozliczenie.Text");
            // 
            // richTabelaNaglowekOponyStandard
            // 
            this.richTabelaNaglowekOponyStandard.Name = "richTabelaNaglowekOponyStandard";
            this.richTabelaNaglowekOponyStandard.Text = resources.GetString("richTabelaNaglowekOponyStandard.Text");
            // 
            // richTabelaPozycjeOponyStandard
            // 
            this.richTabelaPozycjeOponyStandard.Name = "richTabelaPozycjeOponyStandard";
            this.richTabelaPozycjeOponyStandard.Text = resources.GetString("richTabelaPozycjeOponyStandard.Text");
            // 
            // menuStrip1
            // 
            this.menuStrip1.Name = "menuStrip1";
            // 
            // operacjeDodatkoweToolStripMenuItem
            // 
            this.operacjeDodatkoweToolStripMenuItem.Name = "operacjeDodatkoweToolStripMenuItem";
            // 
            // ustawWybranyWzorzecJakoDomyslnyDlaUzytkownikaToolStripMenuItem
            // 
            this.ustawWybranyWzorzecJakoDomyslnyDlaUzytkownikaToolStripMenuItem.Name = "ustawWybranyWzorzecJakoDomyslnyDlaUzytkownikaToolStripMenuItem";
            this.ustawWybranyWzorzecJakoDomyslnyDlaUzytkownikaToolStripMenuItem.Click += new System.EventHandler(this.ustawWybranyWzorzecJakoDomyslnyDlaUzytkownikaToolStripMenuItem_Click);
            // 
            // ustawZworzecDomyślnyDlaWydrukuToolStripMenuItem
            // 
            this.ustawZworzecDomyślnyDlaWydrukuToolStripMenuItem.Name = "ustawZworzecDomyślnyDlaWydrukuToolStripMenuItem";
            this.ustawZworzecDomyślnyDlaWydrukuToolStripMenuItem.Click += new System.EventHandler(this.ustawZworzecDomyślnyDlaWydrukuToolStripMenuItem_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // richTowaryPozycjeBezSymbolu
            // 
            this.richTowaryPozycjeBezSymbolu.Name = "richTowaryPozycjeBezSymbolu";
            this.richTowaryPozycjeBezSymbolu.Text = resources.GetString("richTowaryPozycjeBezSymbolu.Text");
            // 
            // richTowaryNaglowekBezSymbolu
            // 
            this.richTowaryNaglowekBezSymbolu.Name = "richTowaryNaglowekBezSymbolu";
            this.richTowaryNaglowekBezSymbolu.Text = resources.GetString("richTowaryNaglowekBezSymbolu.Text");
            // 
            // tabPage7
            // 
            this.tabPage7.Name = "tabPage7";
            // 
            // dgvDodatkowa1
            // 
            this.dgvDodatkowa1.Name = "dgvDodatkowa1";
            this.dgvDodatkowa1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvDodatkowa1_DataError);
            // 
            // dgvMaterialy
            // 
            this.dgvMaterialy.Name = "dgvMaterialy";
            // 
            // chNrSeryjny
            // 
            this.chNrSeryjny.Name = "chNrSeryjny";
            this.chNrSeryjny.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chNrSeryjny_MouseClick);
            // 
            // btZamknij
            // 
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // btPotwierdz
            // 
            this.btPotwierdz.Name = "btPotwierdz";
            this.btPotwierdz.Click += new System.EventHandler(this.btPotwierdz_Click);
            // 
            // btPublikacja
            // 
            this.btPublikacja.Name = "btPublikacja";
            this.btPublikacja.Click += new System.EventHandler(this.btPublikacja_Click);
            // 
            // dgvDodatkowa2
            // 
            this.dgvDodatkowa2.Name = "dgvDodatkowa2";
            this.dgvDodatkowa2.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvDodatkowa2_DataError);
            // 
            // dgvDodatkowa3
            // 
            this.dgvDodatkowa3.Name = "dgvDodatkowa3";
            this.dgvDodatkowa3.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvDodatkowa3_DataError);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            // 
            // btCsv
            // 
            this.btCsv.Name = "btCsv";
            this.btCsv.Click += new System.EventHandler(this.btCsv_Click);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // btDoPlikow
            // 
            this.btDoPlikow.Name = "btDoPlikow";
            this.btDoPlikow.Click += new System.EventHandler(this.btDoPlikow_Click);
            // 
            // laFiskalna
            // 
            this.laFiskalna.Name = "laFiskalna";
            // 
            // chZapisujWzorzec
            // 
            this.chZapisujWzorzec.Name = "chZapisujWzorzec";
            this.chZapisujWzorzec.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chZapisujWzorzec_MouseClick);
            // 
            // btScreen
            // 
            this.btScreen.Name = "btScreen";
            this.btScreen.Click += new System.EventHandler(this.btScreen_Click);
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabPage1.Text = "Podgląd";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.AutoScroll = true;
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabPage2.Text = "Wzorce tabel";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.AutoScroll = true;
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabPage3.Text = "Dane";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.AutoScroll = true;
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabPage4.Text = "Pozycje";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.AutoScroll = true;
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabPage5.Text = "Materiały";
            this.tabPage5.UseVisualStyleBackColor = true;
            this.tabPage5.AutoScroll = true;
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabPage6.Text = "VAT";
            this.tabPage6.UseVisualStyleBackColor = true;
            this.tabPage6.AutoScroll = true;
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabPage7.Text = "Dodatkowe";
            this.tabPage7.UseVisualStyleBackColor = true;
            this.tabPage7.AutoScroll = true;
            this.tabPage1.Controls.Add(this.webBrowser1);
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage4.Controls.Add(this.dgvPozycje);
            this.dgvPozycje.Location = new System.Drawing.Point(3, 3);
            this.dgvPozycje.Size = new System.Drawing.Size(950, 150);
            this.tabPage5.Controls.Add(this.dgvMaterialy);
            this.dgvMaterialy.Location = new System.Drawing.Point(3, 3);
            this.dgvMaterialy.Size = new System.Drawing.Size(950, 150);
            this.tabPage6.Controls.Add(this.richTowaryVatPozycje);
            this.richTowaryVatPozycje.Location = new System.Drawing.Point(3, 3);
            this.richTowaryVatPozycje.Size = new System.Drawing.Size(300, 60);
            this.tabPage6.Controls.Add(this.richTowaryVatNaglowek);
            this.richTowaryVatNaglowek.Location = new System.Drawing.Point(309, 3);
            this.richTowaryVatNaglowek.Size = new System.Drawing.Size(300, 60);
            this.tabPage6.Controls.Add(this.dgvVat);
            this.dgvVat.Location = new System.Drawing.Point(3, 69);
            this.dgvVat.Size = new System.Drawing.Size(950, 150);
            this.tabPage3.Controls.Add(this.dgvNaglowek);
            this.dgvNaglowek.Location = new System.Drawing.Point(3, 3);
            this.dgvNaglowek.Size = new System.Drawing.Size(950, 150);
            this.tabPage3.Controls.Add(this.dgvDodatkowa1);
            this.dgvDodatkowa1.Location = new System.Drawing.Point(3, 159);
            this.dgvDodatkowa1.Size = new System.Drawing.Size(950, 150);
            this.tabPage3.Controls.Add(this.dgvDodatkowa2);
            this.dgvDodatkowa2.Location = new System.Drawing.Point(3, 315);
            this.dgvDodatkowa2.Size = new System.Drawing.Size(950, 150);
            this.tabPage3.Controls.Add(this.dgvDodatkowa3);
            this.dgvDodatkowa3.Location = new System.Drawing.Point(3, 471);
            this.dgvDodatkowa3.Size = new System.Drawing.Size(950, 150);
            this.tabPage7.Controls.Add(this.rNaglowekSerZlecWczytajNEXO);
            this.rNaglowekSerZlecWczytajNEXO.Location = new System.Drawing.Point(3, 3);
            this.rNaglowekSerZlecWczytajNEXO.Size = new System.Drawing.Size(300, 60);
            this.tabPage7.Controls.Add(this.rNaglowekRezerwacjaWczytajNEXO);
            this.rNaglowekRezerwacjaWczytajNEXO.Location = new System.Drawing.Point(309, 3);
            this.rNaglowekRezerwacjaWczytajNEXO.Size = new System.Drawing.Size(300, 60);
            this.tabPage7.Controls.Add(this.rHistoriaNaprawGTPlus);
            this.rHistoriaNaprawGTPlus.Location = new System.Drawing.Point(615, 3);
            this.rHistoriaNaprawGTPlus.Size = new System.Drawing.Size(300, 60);
            this.tabPage7.Controls.Add(this.rHistoriaNaprawNEXO);
            this.rHistoriaNaprawNEXO.Location = new System.Drawing.Point(3, 69);
            this.rHistoriaNaprawNEXO.Size = new System.Drawing.Size(300, 60);
            this.tabPage7.Controls.Add(this.rHistoriaNaprawGT);
            this.rHistoriaNaprawGT.Location = new System.Drawing.Point(309, 69);
            this.rHistoriaNaprawGT.Size = new System.Drawing.Size(300, 60);
            this.tabPage7.Controls.Add(this.rHistoriaNaprawAcomNEX);
            this.rHistoriaNaprawAcomNEX.Location = new System.Drawing.Point(615, 69);
            this.rHistoriaNaprawAcomNEX.Size = new System.Drawing.Size(300, 60);
            this.tabPage7.Controls.Add(this.richStopka);
            this.richStopka.Location = new System.Drawing.Point(3, 135);
            this.richStopka.Size = new System.Drawing.Size(300, 60);
            this.tabPage7.Controls.Add(this.rNaglowekRozliczenie);
            this.rNaglowekRozliczenie.Location = new System.Drawing.Point(309, 135);
            this.rNaglowekRozliczenie.Size = new System.Drawing.Size(300, 60);
            this.tabPage2.Controls.Add(this.richTowaryPozycje);
            this.richTowaryPozycje.Location = new System.Drawing.Point(3, 3);
            this.richTowaryPozycje.Size = new System.Drawing.Size(300, 60);
            this.tabPage2.Controls.Add(this.richTowaryNaglowek);
            this.richTowaryNaglowek.Location = new System.Drawing.Point(309, 3);
            this.richTowaryNaglowek.Size = new System.Drawing.Size(300, 60);
            this.tabPage2.Controls.Add(this.richTowaryNaglowekBezRabatu);
            this.richTowaryNaglowekBezRabatu.Location = new System.Drawing.Point(615, 3);
            this.richTowaryNaglowekBezRabatu.Size = new System.Drawing.Size(300, 60);
            this.tabPage2.Controls.Add(this.richTowaryPozycjeBezRabatu);
            this.richTowaryPozycjeBezRabatu.Location = new System.Drawing.Point(3, 69);
            this.richTowaryPozycjeBezRabatu.Size = new System.Drawing.Size(300, 60);
            this.tabPage2.Controls.Add(this.richTabelaNaglowekOponyStandard);
            this.richTabelaNaglowekOponyStandard.Location = new System.Drawing.Point(309, 69);
            this.richTabelaNaglowekOponyStandard.Size = new System.Drawing.Size(300, 60);
            this.tabPage2.Controls.Add(this.richTabelaPozycjeOponyStandard);
            this.richTabelaPozycjeOponyStandard.Location = new System.Drawing.Point(615, 69);
            this.richTabelaPozycjeOponyStandard.Size = new System.Drawing.Size(300, 60);
            this.tabPage2.Controls.Add(this.richTowaryPozycjeBezSymbolu);
            this.richTowaryPozycjeBezSymbolu.Location = new System.Drawing.Point(3, 135);
            this.richTowaryPozycjeBezSymbolu.Size = new System.Drawing.Size(300, 60);
            this.tabPage2.Controls.Add(this.richTowaryNaglowekBezSymbolu);
            this.richTowaryNaglowekBezSymbolu.Location = new System.Drawing.Point(309, 135);
            this.richTowaryNaglowekBezSymbolu.Size = new System.Drawing.Size(300, 60);
            this.panel1.Controls.Add(this.btPodglad);
            this.btPodglad.Location = new System.Drawing.Point(3, 3);
            this.btPodglad.Size = new System.Drawing.Size(100, 23);
            this.btPodglad.Text = "Podglad";
            this.panel1.Controls.Add(this.btDrukuj);
            this.btDrukuj.Location = new System.Drawing.Point(109, 3);
            this.btDrukuj.Size = new System.Drawing.Size(100, 23);
            this.btDrukuj.Text = "Drukuj";
            this.panel1.Controls.Add(this.cbWzorceWydrukow);
            this.cbWzorceWydrukow.Location = new System.Drawing.Point(215, 3);
            this.cbWzorceWydrukow.Size = new System.Drawing.Size(150, 21);
            this.panel1.Controls.Add(this.btEdytujWzorzec);
            this.btEdytujWzorzec.Location = new System.Drawing.Point(371, 3);
            this.btEdytujWzorzec.Size = new System.Drawing.Size(100, 23);
            this.btEdytujWzorzec.Text = "Edytuj wzorzec";
            this.panel1.Controls.Add(this.btEmail);
            this.btEmail.Location = new System.Drawing.Point(477, 3);
            this.btEmail.Size = new System.Drawing.Size(100, 23);
            this.btEmail.Text = "Email";
            this.panel1.Controls.Add(this.btUstawienia);
            this.btUstawienia.Location = new System.Drawing.Point(583, 3);
            this.btUstawienia.Size = new System.Drawing.Size(100, 23);
            this.btUstawienia.Text = "Ustawienia";
            this.panel1.Controls.Add(this.btDoPdf);
            this.btDoPdf.Location = new System.Drawing.Point(689, 3);
            this.btDoPdf.Size = new System.Drawing.Size(100, 23);
            this.btDoPdf.Text = "Do pdf";
            this.panel1.Controls.Add(this.liFiskalizuj);
            this.liFiskalizuj.Location = new System.Drawing.Point(795, 3);
            this.liFiskalizuj.AutoSize = true;
            this.liFiskalizuj.Text = "Fiskalizuj";
            this.panel1.Controls.Add(this.chFiskalizuj);
            this.chFiskalizuj.Location = new System.Drawing.Point(3, 32);
            this.chFiskalizuj.AutoSize = true;
            this.chFiskalizuj.Text = "Fiskalizuj";
            this.panel1.Controls.Add(this.label27);
            this.label27.Location = new System.Drawing.Point(129, 32);
            this.label27.AutoSize = true;
            this.label27.Text = "Label27";
            this.panel1.Controls.Add(this.nrWzorceKopii);
            this.nrWzorceKopii.Location = new System.Drawing.Point(235, 32);
            this.nrWzorceKopii.Size = new System.Drawing.Size(80, 20);
            this.panel1.Controls.Add(this.chDrukarkaDomyslna);
            this.chDrukarkaDomyslna.Location = new System.Drawing.Point(321, 32);
            this.chDrukarkaDomyslna.AutoSize = true;
            this.panel1.Controls.Add(this.chNrSeryjny);
            this.chNrSeryjny.Location = new System.Drawing.Point(447, 32);
            this.chNrSeryjny.AutoSize = true;
            this.panel1.Controls.Add(this.btZamknij);
            this.btZamknij.Location = new System.Drawing.Point(573, 32);
            this.btZamknij.Size = new System.Drawing.Size(100, 23);
            this.btZamknij.Text = "Zamknij";
            this.panel1.Controls.Add(this.btPotwierdz);
            this.btPotwierdz.Location = new System.Drawing.Point(679, 32);
            this.btPotwierdz.Size = new System.Drawing.Size(100, 23);
            this.btPotwierdz.Text = "Potwierdz";
            this.panel1.Controls.Add(this.btPublikacja);
            this.btPublikacja.Location = new System.Drawing.Point(785, 32);
            this.btPublikacja.Size = new System.Drawing.Size(100, 23);
            this.btPublikacja.Text = "Publikacja";
            this.panel1.Controls.Add(this.btCsv);
            this.btCsv.Location = new System.Drawing.Point(3, 61);
            this.btCsv.Size = new System.Drawing.Size(100, 23);
            this.btCsv.Text = "Csv";
            this.panel1.Controls.Add(this.btDoPlikow);
            this.btDoPlikow.Location = new System.Drawing.Point(109, 61);
            this.btDoPlikow.Size = new System.Drawing.Size(100, 23);
            this.btDoPlikow.Text = "Do plikow";
            this.panel1.Controls.Add(this.chZapisujWzorzec);
            this.chZapisujWzorzec.Location = new System.Drawing.Point(215, 61);
            this.chZapisujWzorzec.AutoSize = true;
            this.chZapisujWzorzec.Text = "Zapisuj wzorzec";
            this.panel1.Controls.Add(this.btScreen);
            this.btScreen.Location = new System.Drawing.Point(341, 61);
            this.btScreen.Size = new System.Drawing.Size(100, 23);
            this.btScreen.Text = "Screen";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.operacjeDodatkoweToolStripMenuItem});
            this.operacjeDodatkoweToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ustawWybranyWzorzecJakoDomyslnyDlaUzytkownikaToolStripMenuItem,
            this.ustawZworzecDomyślnyDlaWydrukuToolStripMenuItem});
            this.operacjeDodatkoweToolStripMenuItem.Text = "Operacje dodatkowe";
            this.ustawWybranyWzorzecJakoDomyslnyDlaUzytkownikaToolStripMenuItem.Text = "Ustaw wybrany wzorzec jako domyślny dla użytkownika";
            this.ustawZworzecDomyślnyDlaWydrukuToolStripMenuItem.Text = "Ustaw wzorzec domyślny dla wydruku";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.laFiskalna});
            // 
            // Drukuj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Drukuj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wydruk";
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Drukuj_Click);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Drukuj_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Drukuj_FormClosed);
            this.Load += new System.EventHandler(this.Drukuj_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Drukuj_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
