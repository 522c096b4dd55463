/*
 * Links program orders and rental-contract invoice terms to trade documents in the enova database.
 * sprawdz looks for an existing document for a source number. wypisz reads lines from the program
 * database and inserts a header with lines into enova inside one transaction. aktualizuj writes
 * the enova id and number back. The three share state through fields: sprawdz stores numerZrodla,
 * which wypisz uses to tell a contract term from an order and as the Obcy value, and wypisz fills
 * idDokumentu and numerDokumentu, which aktualizuj reuses instead of querying enova again.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Współpraca z programem enova (baza enovaBaza na tym samym serwerze): sprawdz szuka
    /// wystawionego już dokumentu do zlecenia lub umowy, wypisz zakłada dokument handlowy z
    /// pozycjami (albo, dla rodzaju "TW", kartotekę towaru), aktualizuj zapisuje numer dokumentu
    /// enova przy zleceniu (zl_dokid, zl_doknrpelny) lub terminie fakturowania umowy.
    /// Kontrahenci i towary enova mają w programie identyfikatory ujemne (enovaSynchronizacja).
    /// </summary>
    public class enovaLaczenie
    {
        /// <summary>
        /// Set by sprawdz when enova already holds a matching document; reset to false at every
        /// sprawdz call and never changed by the other methods.
        /// </summary>
        public bool wypisane = false;
        /// <summary>
        /// Filled by wypisz with the new document ID, or by aktualizuj from an enova lookup while
        /// still empty; once non-empty, aktualizuj skips that lookup, so one instance carries its
        /// last document into every later aktualizuj call.
        /// </summary>
        public string idDokumentu = "";
        public string numerDokumentu = "";
        /// <summary>
        /// Source number remembered from sprawdz; wypisz matches it against umo_nrpelny to
        /// recognise a contract term, falls back to the order's zl_nrpelny when it is empty, and
        /// stores it in DokHandlowe.Obcy.
        /// </summary>
        string numerZrodla = "";
        string polacz = Properties.Settings.Default.connectString;

        /// <summary>
        /// Same server and credentials as connectString, with only the catalog switched to the
        /// enovaBaza setting.
        /// </summary>
        private string polaczenieEnova()
        {
            SqlConnectionStringBuilder cs = new SqlConnectionStringBuilder(polacz);
            cs.InitialCatalog = Properties.Settings.Default.enovaBaza;
            return cs.ConnectionString;
        }

        private static DataTable odczyt(SqlConnection conn, string sql, params object[] parametry)
        {
            SqlDataAdapter da = new SqlDataAdapter(sql, conn);
            for (int i = 0; i < parametry.Length; i++) da.SelectCommand.Parameters.AddWithValue("@p" + i.ToString(), parametry[i] ?? DBNull.Value);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        /// <summary>Czy do zlecenia/umowy numer wystawiono już w enova dokument rodzaju rodzaj.</summary>
        public void sprawdz(string numer, string rodzaj)
        {
            numerZrodla = numer;
            wypisane = false;
            using (SqlConnection conn = new SqlConnection(polaczenieEnova()))
            {
                conn.Open();
                // The Rodzaj column is matched against the rodzaj argument, the same value wypisz
                // writes there; only the first match's number is shown.
                DataTable dt = odczyt(conn, "select Numer from dbo.DokHandlowe where Obcy=@p0 and Rodzaj=@p1", numer, rodzaj);
                conn.Close();
                if (dt.Rows.Count > 0)
                {
                    wypisane = true;
                    MessageBox.Show("Do: " + numer + " wystawiono już w enova dokument " + dt.Rows[0][0].ToString(), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Zakłada dokument rodzajDokumentuZewnetrznego (w buforze, gdy bufor "1") ze zlecenia lub
        /// terminu fakturowania umowy id; dla rodzaju "TW" id to symbol towaru do założenia w enova.
        /// </summary>
        public void wypisz(string id, string rodzaj, string rodzajDokumentuZewnetrznego, string bufor)
        {
            // For TW the id is a product symbol and no document is created, so idDokumentu and
            // numerDokumentu keep their previous values.
            if (rodzaj == "TW")
            {
                dodajTowar(id);
                return;
            }
            DataTable pozycje;
            string khId = "0", opis = "";
            using (SqlConnection conn = new SqlConnection(polacz))
            {
                conn.Open();
                // A contract term is recognised only when umof_id equals id and the contract
                // number equals numerZrodla from sprawdz; when no row matches, id is treated as an
                // order id.
                DataTable umowa = odczyt(conn, @"select umo_idkh, umo_nrpelny, rez_id, rez_dni, rez_cenabrutto, rez_rabat, poj_nrrej+' '+poj_marka+' '+poj_model pojazd
 from nex_wyp_umowyFv inner join nex_wyp_umowy on umo_id=umof_idumo inner join nex_wyp__rezerwacje on rez_id=umo_idRez left join nex_wyp_pojazdy on poj_id=rez_pojazd where umof_id=@p0 and umo_nrpelny=@p1", id, numerZrodla);
                if (umowa.Rows.Count > 0)
                {
                    khId = umowa.Rows[0]["umo_idkh"].ToString();
                    opis = "do umowy nr: " + umowa.Rows[0]["umo_nrpelny"].ToString();
                    pozycje = odczyt(conn, "select rezp_twid tw_id, rezp_nazwa nazwa, rezp_ilosc ilosc, rezp_cenaBrutto cena, rezp_rabat rabat from nex_wyp__rezerwacjePozycje where rezp_rezid=@p0", umowa.Rows[0]["rez_id"]);
                    DataRow wynajem = pozycje.NewRow();
                    wynajem["tw_id"] = 0;
                    wynajem["nazwa"] = "Wynajem " + umowa.Rows[0]["pojazd"].ToString();
                    wynajem["ilosc"] = umowa.Rows[0]["rez_dni"];
                    wynajem["cena"] = umowa.Rows[0]["rez_cenabrutto"];
                    wynajem["rabat"] = umowa.Rows[0]["rez_rabat"];
                    pozycje.Rows.InsertAt(wynajem, 0);
                }
                else
                {
                    DataTable zlecenie = odczyt(conn, "select zl_khid, zl_nrpelny from nex_wyp_SerZlecenia where zl_id=@p0", id);
                    if (zlecenie.Rows.Count == 0) throw new Exception("Brak zlecenia " + id);
                    khId = zlecenie.Rows[0]["zl_khid"].ToString();
                    opis = "do zlecenia nr: " + zlecenie.Rows[0]["zl_nrpelny"].ToString();
                    if (numerZrodla == "") numerZrodla = zlecenie.Rows[0]["zl_nrpelny"].ToString();
                    // For definitions starting with RW only lines whose zlp_rodzaj is not J are
                    // taken, a null rodzaj counting as J; other definitions take every order line,
                    // in zlp_lp order.
                    string warunek = rodzajDokumentuZewnetrznego.StartsWith("RW") ? " and isnull(zlp_rodzaj,'J')<>'J'" : "";
                    pozycje = odczyt(conn, "select isnull(zlp_twid,0) tw_id, zlp_Nazwa nazwa, zlp_ilosc ilosc, zlp_cenaBrutto cena, zlp_rabat rabat from nex_wyp_SerZleceniaPozycje where zlp_zlid=@p0" + warunek + " order by zlp_lp", id);
                }
                conn.Close();
            }
            // Checked after the source connection is closed and before anything is written, so an
            // order with no lines leaves enova untouched.
            if (pozycje.Rows.Count == 0) throw new Exception("Brak pozycji do wystawienia");
            long kontrahent = 0;
            // A non-numeric khId leaves kontrahent at 0.
            long.TryParse(khId, out kontrahent);
            using (SqlConnection conn = new SqlConnection(polaczenieEnova()))
            {
                conn.Open();
                SqlTransaction tr = conn.BeginTransaction();
                try
                {
                    // The next ID is max+1 read inside the transaction, and the visible number is
                    // built from it: definition FV and ID 57 give "FV 57/" followed by the current
                    // year.
                    SqlCommand nowy = new SqlCommand("select isnull(max(ID),0)+1 from dbo.DokHandlowe", conn, tr);
                    idDokumentu = Convert.ToString(nowy.ExecuteScalar());
                    numerDokumentu = rodzajDokumentuZewnetrznego + " " + idDokumentu + "/" + DateTime.Today.Year.ToString();
                    SqlCommand dok = new SqlCommand(@"insert into dbo.DokHandlowe (ID,Definicja,Rodzaj,Numer,Data,Kontrahent,Magazyn,Bufor,Obcy,Opis,Operator)
 values (@id,@definicja,@rodzaj,@numer,getdate(),@kontrahent,@magazyn,@bufor,@obcy,@opis,@operator)", conn, tr);
                    dok.Parameters.AddWithValue("@id", idDokumentu);
                    dok.Parameters.AddWithValue("@definicja", rodzajDokumentuZewnetrznego);
                    dok.Parameters.AddWithValue("@rodzaj", rodzaj);
                    dok.Parameters.AddWithValue("@numer", numerDokumentu);
                    // Only negative program ids are enova contractors (stored as -ID by the
                    // synchronisation), so -12 is written as 12 and any non-negative id as 0.
                    dok.Parameters.AddWithValue("@kontrahent", kontrahent < 0 ? -kontrahent : 0);
                    dok.Parameters.AddWithValue("@magazyn", Properties.Settings.Default.enovaMagazynId);
                    // Any bufor value other than exactly "1" stores the document outside the
                    // buffer.
                    dok.Parameters.AddWithValue("@bufor", bufor == "1" ? 1 : 0);
                    dok.Parameters.AddWithValue("@obcy", numerZrodla);
                    dok.Parameters.AddWithValue("@opis", opis);
                    dok.Parameters.AddWithValue("@operator", Properties.Settings.Default.enovaOperator ?? "");
                    dok.ExecuteNonQuery();
                    int lp = 1;
                    foreach (DataRow r in pozycje.Rows)
                    {
                        long twId = 0;
                        long.TryParse(r["tw_id"].ToString(), out twId);
                        // Each line takes max+1 of PozycjeDokHan within the same transaction, so
                        // lines inserted earlier in this loop are counted and the IDs follow one
                        // another.
                        SqlCommand poz = new SqlCommand(@"insert into dbo.PozycjeDokHan (ID,Dokument,Lp,Towar,Nazwa,Ilosc,Cena,Rabat)
 values ((select isnull(max(ID),0)+1 from dbo.PozycjeDokHan),@dokument,@lp,@towar,@nazwa,@ilosc,@cena,@rabat)", conn, tr);
                        poz.Parameters.AddWithValue("@dokument", idDokumentu);
                        poz.Parameters.AddWithValue("@lp", lp++);
                        // Same sign rule as the contractor: a negative tw_id maps to enova product
                        // -tw_id, while 0 (the rental line or an order line without a product) or
                        // a positive local id leaves Towar null.
                        poz.Parameters.AddWithValue("@towar", twId < 0 ? (object)(-twId) : DBNull.Value);
                        poz.Parameters.AddWithValue("@nazwa", r["nazwa"].ToString());
                        // A null quantity, price or discount is written as 0 rather than NULL.
                        poz.Parameters.AddWithValue("@ilosc", r["ilosc"] == DBNull.Value ? 0 : r["ilosc"]);
                        poz.Parameters.AddWithValue("@cena", r["cena"] == DBNull.Value ? 0 : r["cena"]);
                        poz.Parameters.AddWithValue("@rabat", r["rabat"] == DBNull.Value ? 0 : r["rabat"]);
                        poz.ExecuteNonQuery();
                    }
                    tr.Commit();
                }
                catch
                {
                    // A failure in the header or any line undoes the whole document and rethrows
                    // the original exception.
                    tr.Rollback();
                    throw;
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Copies one local product (tw_id&gt;0, so not one taken from enova) into dbo.Towary as a
        /// single insert; a missing unit becomes "szt.", and tw_rodzaj "2" maps to Typ 2 with
        /// anything else mapping to 1, the reverse of the mapping enovaSynchronizacja reads back.
        /// </summary>
        private void dodajTowar(string symbol)
        {
            DataTable towar;
            using (SqlConnection conn = new SqlConnection(polacz))
            {
                conn.Open();
                towar = odczyt(conn, "select tw_symbol, tw_nazwa, tw_rodzaj, isnull(tw_jm,'szt.') tw_jm, isnull(tw_opis,'') tw_opis from nex_wyp__towary where tw_symbol=@p0 and tw_id>0", symbol);
                conn.Close();
            }
            // Thrown before enova is opened, so an unknown symbol writes nothing.
            if (towar.Rows.Count == 0) throw new Exception("Brak towaru " + symbol);
            using (SqlConnection conn = new SqlConnection(polaczenieEnova()))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("insert into dbo.Towary (ID,Kod,Nazwa,Typ,Jednostka,Opis,Blokada) values ((select isnull(max(ID),0)+1 from dbo.Towary),@kod,@nazwa,@typ,@jm,@opis,0)", conn);
                cmd.Parameters.AddWithValue("@kod", towar.Rows[0]["tw_symbol"].ToString());
                cmd.Parameters.AddWithValue("@nazwa", towar.Rows[0]["tw_nazwa"].ToString());
                cmd.Parameters.AddWithValue("@typ", towar.Rows[0]["tw_rodzaj"].ToString() == "2" ? 2 : 1);
                cmd.Parameters.AddWithValue("@jm", towar.Rows[0]["tw_jm"].ToString());
                cmd.Parameters.AddWithValue("@opis", towar.Rows[0]["tw_opis"].ToString());
                cmd.ExecuteNonQuery();
                conn.Close();
            }
        }

        /// <summary>Zapisuje numer dokumentu enova przy zleceniu albo terminie fakturowania umowy id.</summary>
        public void aktualizuj(string numer, string rodzajDokumentuZewnetrznego, string id, string rodzaj)
        {
            // When this instance has neither created nor found a document, the newest enova
            // document with Obcy equal to numer and the given definition is used; if none is
            // found, nothing is written back.
            if (idDokumentu == "")
            {
                using (SqlConnection conn = new SqlConnection(polaczenieEnova()))
                {
                    conn.Open();
                    DataTable dt = odczyt(conn, "select ID, Numer from dbo.DokHandlowe where Obcy=@p0 and Definicja=@p1 order by ID desc", numer, rodzajDokumentuZewnetrznego);
                    conn.Close();
                    if (dt.Rows.Count == 0) return;
                    idDokumentu = dt.Rows[0]["ID"].ToString();
                    numerDokumentu = dt.Rows[0]["Numer"].ToString();
                }
            }
            using (SqlConnection conn = new SqlConnection(polacz))
            {
                conn.Open();
                // The same umof_id plus contract-number test as in wypisz picks the table to
                // update; otherwise id is taken as the zl_id of an order.
                DataTable umowa = odczyt(conn, "select umof_id from nex_wyp_umowyFv inner join nex_wyp_umowy on umo_id=umof_idumo where umof_id=@p0 and umo_nrpelny=@p1", id, numer);
                SqlCommand cmd = umowa.Rows.Count > 0
                    ? new SqlCommand("update nex_wyp_umowyFv set umof_idfv=@dok, umof_fvnumerpelny=@numer where umof_id=@id", conn)
                    : new SqlCommand("update nex_wyp_SerZlecenia set zl_dokid=@dok, zl_doknrpelny=@numer where zl_id=@id", conn);
                cmd.Parameters.AddWithValue("@dok", idDokumentu);
                cmd.Parameters.AddWithValue("@numer", numerDokumentu);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.ExecuteNonQuery();
                conn.Close();
            }
        }
    }
}
