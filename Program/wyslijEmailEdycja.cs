/*
 * A rich-text editor form with two modes, chosen by tryb before the form is shown. With an empty
 * tryb it edits an HTML message and collects To, Cc and Bcc addresses and a subject; the caller
 * reads these public fields after an OK result. With "www" it downloads one page of a website into
 * a temp file, edits it in place and uploads it back over FTP with credentials read from the
 * database. Both modes share the design-mode document doc, which every toolbar handler changes
 * through execCommand. _filename and nazwaPliku tie loading, saving and publishing to the same
 * file.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Program {
    public partial class wyslijEmailEdycja : Form {

        /// <summary>
        /// HTML written into the editor in e-mail mode; in www mode Load overwrites it with a
        /// prompt text.
        /// </summary>
        public string dokument = "";
        public string stopka = "";
        public string naglowek = "";
        /// <summary>
        /// Mode switch: an empty string means e-mail editing and "www" means website page editing.
        /// It must be set before Load runs.
        /// </summary>
        public string tryb = "";
        /// <summary>
        /// Editable DOM of webBrowser1. It is assigned only in Load, and only in the two modes
        /// above, so toolbar handlers depend on one of them having run.
        /// </summary>
        private mshtml.IHTMLDocument2 doc;
        /// <summary>
        /// Path used by Save. It stays null until a file is opened, a save dialog is confirmed or a
        /// web page is downloaded.
        /// </summary>
        private string _filename;
        private string ftpWww = "";
        private string ftpSerwer = "";
        private string ftpLogin = "";
        private string ftpHaslo = "";
        /// <summary>
        /// Base name of the web page being edited, such as "oferta". An empty value means no page
        /// is chosen, and publishing is refused.
        /// </summary>
        private string nazwaPliku = "";

        public wyslijEmailEdycja() {
            InitializeComponent();
            // Makes the form nearly as tall as the virtual screen, 70 pixels short of it, for
            // example 1010 on a 1080-pixel desktop.
            this.Height = SystemInformation.VirtualScreen.Height - 70;
        }

        private void wyslijEmailEdycja_Load(object sender, EventArgs e) {

            // The designer places panelEmail at the side, so it is moved and sized here to take
            // the top area.
            panelEmail.Location = new Point(0, 0);
            panelEmail.Size = new Size(736, 187);

            if (tryb == "") {
                // Loads the document and then also writes dokument into the DOM with design mode
                // on, so the body can be edited at once.
                webBrowser1.DocumentText = dokument;
                doc = (mshtml.IHTMLDocument2)webBrowser1.Document.DomDocument;
                doc.designMode = "On";
                doc.write(dokument);
            }
            // Runs in both modes and normalises any addresses the caller filled in before showing
            // the form.
            trimowanie();
            // edycja calego pliku strony biznesu www
            if (tryb == "www") {
                panelEmail.Visible = false;
                btUstawienia.Visible = false;
                // In www mode the editor first shows only a prompt; real content arrives when a
                // page button calls wczytajStrone.
                dokument = "Wybierz stronę do edycji";
                webBrowser1.DocumentText = dokument;
                doc = (mshtml.IHTMLDocument2)webBrowser1.Document.DomDocument;
                doc.designMode = "On";
                doc.write(dokument);

                panelWww.Location = new Point(0, 0);
                panelWww.Size = new Size(736, 187);
                panelWww.Visible = true;

                // The same send button is reused as the publish button in www mode.
                btWyslij.Image = Properties.Resources.www;
                btWyslij.Text = "Opublikuj\r\nwww";
                System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(global::Program.Properties.Settings.Default.connectString);
                // An open failure is swallowed here, so any error surfaces later from Fill or from
                // reading the rows.
                try {
                    sqlConn.Open();
                } catch {
                }

                // Expects exactly the three settings rows, ordered by us_id: address, login,
                // password. Fewer rows make the Rows indexing below throw.
                System.Data.SqlClient.SqlDataAdapter ad = new System.Data.SqlClient.SqlDataAdapter("select us_id, us_wartosc1  from nex_wyp_ustawienia where us_id between 8925 and 8927 order by us_id ", sqlConn);
                DataTable t = new DataTable();
                ad.Fill(t);
                sqlConn.Close();

                ftpWww = t.Rows[0][1].ToString();
                ftpSerwer = "files.vendor.example";
                ftpLogin = t.Rows[1][1].ToString();
                ftpHaslo = t.Rows[2][1].ToString();

                // The demo account is used only when the program runs as a demo and both stored
                // credentials are empty.
                if (Properties.Settings.Default.Demo ==true && ftpLogin=="" && ftpHaslo == "" ) {
                    ftpWww = "http://twojafirma.vendor.example";
                    ftpSerwer = "files.vendor.example";
                    ftpLogin = "twojafirma";
                    ftpHaslo = "<DEMO_FTP_PASSWORD>";
                }

                // The site address is shown in the title so the user sees which site is being
                // edited.
                this.Text = this.Text + " - "+ftpWww;
            }
        }

        private void btZamknij_Click(object sender, EventArgs e) {
            // Marks the dialog as cancelled, so the caller sends nothing.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        // wyczyszczenie pola z wpisami kontrahentow
        private void trimowanie()
        {
            textDo.Text = textDo.Text.Replace("\r\n", ";").Replace(" ", "").Replace(";;", ";").TrimStart(';');
            textDo.Text = textDo.Text.Replace(";", "; ").Trim();

            textDoDW.Text = textDoDW.Text.Replace("\r\n", ";").Replace(" ", "").Replace(";;", ";").TrimStart(';');
            textDoDW.Text = textDoDW.Text.Replace(";", "; ").Trim();

            textDoUDW.Text = textDoUDW.Text.Replace("\r\n", ";").Replace(" ", "").Replace(";;", ";").TrimStart(';');
            textDoUDW.Text = textDoUDW.Text.Replace(";", "; ").Trim();
        }

        /// <summary>
        /// In e-mail mode it validates and closes with OK. In www mode it saves the edited page to
        /// the temp folder and uploads it, and the form stays open.
        /// </summary>
        private void btWyslij_Click(object sender, EventArgs e) {
            ////////////// jezeli wyslij do maila
            if (tryb == "") {
                // Addresses are normalised before the check, so whitespace-only input gives an
                // empty field.
                trimowanie();
                // sprawdzenie wymaganych pol
                if (textDo.Text.ToString().Contains("@") == false) {
                    ToolTip tt = new ToolTip() { ToolTipTitle = "Wypełnij pole", ToolTipIcon = ToolTipIcon.Warning };
                    tt.Show("Podaj przynajmniej jeden adres odbiorcy", this.textDo, 100, 5, 3000);
                    textDo.Select();
                    return;
                }

                if (textTemat.Text.ToString().Trim() == "") {
                    ToolTip tt = new ToolTip() { ToolTipTitle = "Wypełnij pole", ToolTipIcon = ToolTipIcon.Warning };
                    tt.Show("Podaj temat wiadomości", this.textTemat, 100, 5, 3000);
                    textTemat.Select();
                    return;
                }

                // OK tells the caller to read textDo, textDoDW, textDoUDW and textTemat and send.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            ////////////// jezeli wysyla strone biznes www
            if (tryb == "www") {
                // nazwaPliku is empty until a page button succeeds, and is reset when a download
                // fails.
                if (nazwaPliku == "") {
                    MessageBox.Show("Wybierz stronę do edycji");
                    return;
                }
                // GetTempPath ends with a separator, so "oferta" is saved as the temp folder plus
                // "oferta.html" and then uploaded under the name "oferta.html".
                SaveFile(System.IO.Path.GetTempPath() + nazwaPliku + ".html");
                string plik = nazwaPliku + ".html";

                try {
                    using (WebClient client = new WebClient()) {
                        client.Credentials = new System.Net.NetworkCredential(ftpLogin, ftpHaslo);
                        // STOR replaces the remote file of the same name. Failures only show a
                        // message, and success shows nothing.
                        client.UploadFile("ftp://files.vendor.example/"+plik, "STOR", System.IO.Path.GetTempPath() + nazwaPliku + ".html");
                    }
                } catch (Exception error) {
                    MessageBox.Show("plik: " + plik + "\r\n" + error.Message);
                }
            }
        }

        private void btUstawienia_Click(object sender, EventArgs e) {
           
            slownikiEmail za = new slownikiEmail();
            // The account dialog is opened for the current program user, whose name is appended to
            // its title.
            za.idHandlowiec = Properties.Settings.Default.programUzytkownikId ;
            za.Text = za.Text + " - " + Properties.Settings.Default.programUzytkownikNazwiskoImie;
            za.ShowDialog();

            // After the settings change the form closes without sending, and the message asks the
            // user to send again.
            if (za.DialogResult == DialogResult.OK) {
                MessageBox.Show("Zmieniono ustawienia\r\nWyślij ponownie.", "Parametry poczty e-mail", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }

        private void label27_Click(object sender, EventArgs e) {
            kontrahenci kon = new kontrahenci();
            kon.ShowDialog();
            if (kon.DialogResult == DialogResult.OK) {
                textDo.Text += ";" + kon.dgvKH.CurrentRow.Cells["e-mail"].Value.ToString().Replace("\r\n", "; ")+";";
                trimowanie();
            }
        }

        private void label1_Click(object sender, EventArgs e) {
            kontrahenci kon = new kontrahenci();
            kon.ShowDialog();
            if (kon.DialogResult == DialogResult.OK) {
                // Same as the To label, but for the Cc field.
                textDoDW.Text += ";" + kon.dgvKH.CurrentRow.Cells["e-mail"].Value.ToString().Replace("\r\n", "; ") + ";";
                trimowanie();
            }
        }

        private void label2_Click(object sender, EventArgs e) {
            kontrahenci kon = new kontrahenci();
            kon.ShowDialog();
            if (kon.DialogResult == DialogResult.OK) {
                // Same as the To label, but for the Bcc field.
                textDoUDW.Text += ";" + kon.dgvKH.CurrentRow.Cells["e-mail"].Value.ToString().Replace("\r\n", "; ") + ";";
                trimowanie();
            }
        }

        private void newTS_Click(object sender, EventArgs e) {
            // Clears all body content, not only the selection.
            doc.body.innerText = "";
        }

        private void printToolStripButton_Click(object sender, EventArgs e) {
            // The true argument makes the browser show its own print dialog.
            doc.execCommand("Print", true, null);
        }

        private void tsCut_Click(object sender, EventArgs e) {
            try {
                // Only Cut catches errors. The other clipboard and formatting commands let
                // exceptions propagate.
                doc.execCommand("Cut", false, null);
            } catch (Exception error) {
                MessageBox.Show("Error Couldn't Cut\n\r" + error.Message, "Erro Executing Cut Command", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tsCopy_Click(object sender, EventArgs e) {
            doc.execCommand("Copy", false, null);
        }

        private void tsPaste_Click(object sender, EventArgs e) {
            doc.execCommand("Paste", false, null);
        }

        private void tsBold_Click(object sender, EventArgs e) {
            doc.execCommand("Bold", false, null);
        }

        private void tsUnderline_Click(object sender, EventArgs e) {
            doc.execCommand("Underline", false, null);
        }

        private void tsItalics_Click(object sender, EventArgs e) {
            doc.execCommand("Italic", false, null);
        }

        private void tsLeft_Click(object sender, EventArgs e) {
            doc.execCommand("JustifyLeft", false, null);
        }

        private void tsCenter_Click(object sender, EventArgs e) {
            doc.execCommand("JustifyCenter", false, null);
        }

        private void tsJustify_Click(object sender, EventArgs e) {
            doc.execCommand("JustifyFull", false, null);
        }

        private void tsRight_Click(object sender, EventArgs e) {
            doc.execCommand("JustifyRight", false, null);
        }

        private void tsBullets_Click(object sender, EventArgs e) {
            doc.execCommand("InsertUnorderedList", false, null);
        }

        private void tsNumeric_Click(object sender, EventArgs e) {
            doc.execCommand("InsertOrderedList", false, null);
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e) {
            // The menu labels 8, 9, 10, 11, 12, 14, 16, 18 and 20 send execCommand sizes 1 to 9 in
            // the same order. The last two items are hidden in the designer.
            doc.execCommand("FontSize", false, 1);
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e) {
            doc.execCommand("FontSize", false, 2);
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e) {
            doc.execCommand("FontSize", false, 3);
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e) {
            doc.execCommand("FontSize", false, 4);
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e) {
            doc.execCommand("FontSize", false, 5);
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e) {
            doc.execCommand("FontSize", false, 6);
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e) {
            doc.execCommand("FontSize", false, 7);
        }

        private void toolStripMenuItem16_Click(object sender, EventArgs e) {
            doc.execCommand("FontSize", false, 8);
        }

        private void toolStripMenuItem17_Click(object sender, EventArgs e) {
            doc.execCommand("FontSize", false, 9);
        }

        private void verdanaToolStripMenuItem_Click(object sender, EventArgs e) {
            doc.execCommand("FontName", false, "Verdana");
        }

        private void ariaToolStripMenuItem_Click(object sender, EventArgs e) {
            doc.execCommand("FontName", false, "Arial");
        }

        private void timesNewRomanToolStripMenuItem_Click(object sender, EventArgs e) {
            doc.execCommand("FontName", false, "Times New Roman");
        }

        private void currierToolStripMenuItem_Click(object sender, EventArgs e) {
            doc.execCommand("FontName", false, "Currier New");
        }

        private void comicSansToolStripMenuItem_Click(object sender, EventArgs e) {
            doc.execCommand("FontName", false, "Cambria");
        }

        private void helveToolStripMenuItem_Click(object sender, EventArgs e) {
            doc.execCommand("FontName", false, "Tahoma");
        }

        private void bookAntiquaToolStripMenuItem_Click(object sender, EventArgs e) {
            doc.execCommand("FontName", false, "Book Antiqua");
        }

        private void kodKreskowyToolStripMenuItem_Click(object sender, EventArgs e) {

            // This item is hidden in the designer, so it runs only if it is made visible.
            doc.execCommand("FontName", false, "Free 3 of 9");
        }

        private void tsBackColor_Click(object sender, EventArgs e) {
            ColorDialog cd = new ColorDialog();

            if (cd.ShowDialog() != DialogResult.Cancel) {
                // ColorTranslator.ToHtml gives a string such as "#FF0000" or a named colour, which
                // execCommand accepts.
                doc.execCommand("BackColor", false, System.Drawing.ColorTranslator.ToHtml(cd.Color).ToString());
            }
        }

        private void tsTextColor_Click(object sender, EventArgs e) {
            ColorDialog cd = new ColorDialog();

            if (cd.ShowDialog() != DialogResult.Cancel) {
                doc.execCommand("ForeColor", false, System.Drawing.ColorTranslator.ToHtml(cd.Color).ToString());
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e) {
           
                // Shows the browser's own image dialog, which inserts an img tag pointing at the
                // chosen local file.
                doc.execCommand("InsertImage", true, null);
            

            mshtml.IHTMLDocument2 document2 = webBrowser1.Document.DomDocument as mshtml.IHTMLDocument2;
            if (document2 != null) {
                mshtml.IHTMLTxtRange range = document2.selection.createRange() as mshtml.IHTMLTxtRange;
                if (range != null) {
                    // Reads the HTML through the DocumentText property, which embeds local images
                    // as data URIs. It then clears the body and pastes the result back at the
                    // selection, so the picture is carried inside the HTML.
                    string documentp = this.DocumentText;
                    doc.body.innerText = "";
                    range.pasteHTML(documentp.Replace("\r\n", ""));
                }
            }
        }

        /// <summary>
        /// The getter returns the browser HTML with local image files inlined. The setter loads
        /// HTML as it is.
        /// </summary>
        public string DocumentText {
            get {
                string html = webBrowser1.DocumentText;
                if (html != null)
                    html = ReplaceFileSystemImages(html);
                return html;
            }
            set {
                webBrowser1.DocumentText = value;
            }
        }

        /// <summary>
        /// Finds every img src value, keeping its surrounding quotes. When the path names an
        /// existing file, the value is replaced with a base64 data URI whose subtype is the file
        /// extension. Example: "C:\p\logo.png" becomes 'data:image/png;base64,...'.
        /// </summary>
        private string ReplaceFileSystemImages(string html) {
            foreach (Match match
                in Regex.Matches(html, @"<img[^>]*?src\s*=\s*([""']?[^'"">]+?['""])[^>]*?>",
                    RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace | RegexOptions.IgnoreCase)) {
                string path = match.Groups[1].Value;
                // Only double quotes are trimmed before the File.Exists check.
                path = path.Trim('"');
                if (File.Exists(path)) {
                    string extension = Path.GetExtension(path);
                    // A file without an extension has no image subtype and is left unchanged.
                    if (extension.Length > 0) {
                        extension = extension.Substring(1);

                        path = string.Format("'data:image/{0};base64,{1}'", extension, Convert.ToBase64String(File.ReadAllBytes(path)));
                        // Replaces every occurrence of the captured text, so repeats of the same
                        // src are converted once.
                        html = html.Replace(match.Groups[1].Value, path);
                    }
                }
            }
            return html;
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e) {

        }

        private void textDo_TextChanged(object sender, EventArgs e) {

        }

        private void textDoDW_TextChanged(object sender, EventArgs e) {

        }

        private void textDoUDW_TextChanged(object sender, EventArgs e) {

        }
        /// <summary>
        /// Replaces the whole editor content with the file's HTML. It clears the body and pastes
        /// the text at the current selection with CRLF removed, so the existing DOM and doc stay in
        /// design mode.
        /// </summary>
        private void LoadFile(string filename) {
            using (StreamReader reader = File.OpenText(filename)) {
                mshtml.IHTMLDocument2 document2 = webBrowser1.Document.DomDocument as mshtml.IHTMLDocument2;
                if (document2 != null) {
                    mshtml.IHTMLTxtRange range = document2.selection.createRange() as mshtml.IHTMLTxtRange;
                    if (range != null) {
                        string documentp = this.DocumentText;
                        doc.body.innerText = "";
                        range.pasteHTML(reader.ReadToEnd().Replace("\r\n", ""));
                    }
                }
            }
        }

        private void otwórzToolStripMenuItem_Click(object sender, EventArgs e) {
            using (OpenFileDialog dialog = new OpenFileDialog()) {
                dialog.Filter = "HTML files (*.html;*.htm)|*.html;*.htm";
                if (dialog.ShowDialog(this) == DialogResult.OK) {
                    _filename = dialog.FileName;
                    LoadFile(_filename);
                }
            }
        }

        private void zapiszToolStripMenuItem_Click(object sender, EventArgs e) {
            // Save with no known path falls back to the Save As dialog, which sets _filename.
            if (_filename == null) {
                // no filename, prompt for one
                if (SaveFileDialog() == false) {
                    // if they cancelled, return
                    return;
                }
            }
            SaveFile(_filename);
        }

        /// <summary>
        /// Returns true only when a file was chosen, and _filename changes only in that case.
        /// </summary>
        private bool SaveFileDialog() {
            using (SaveFileDialog dialog = new SaveFileDialog()) {
                dialog.AddExtension = true;
                dialog.DefaultExt = "htm";
                dialog.Filter = "HTML files (*.html;*.htm)|*.html;*.htm";
                if (dialog.ShowDialog(this) == DialogResult.OK) {
                    _filename = dialog.FileName;
                    return true;
                }
                // no file selected
                return false;
            }
        }

        /// <summary>
        /// Writes the browser's raw DocumentText, not this form's DocumentText property, so local
        /// image paths are stored as they are. File.CreateText overwrites an existing file.
        /// </summary>
        private void SaveFile(string filename) {
            using (StreamWriter writer = File.CreateText(filename)) {
                writer.Write(webBrowser1.DocumentText);
                writer.Flush();
                writer.Close();
            }
        }

        private void zapiszJakoToolStripMenuItem_Click(object sender, EventArgs e) {
            if (SaveFileDialog()) {
                SaveFile(_filename);
            }
        }

        //// wszystkie ponizej sa dla edycji strony www ////

        private void btStronaWww_Click(object sender, EventArgs e) {
            // Opens the site address with the system's default handler. A fixed help page is also
            // opened when programWybranyPrzeznaczenie has one of two values.
            System.Diagnostics.Process.Start(ftpWww);
            if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Samochody--") {
                System.Diagnostics.Process.Start("http://vendor.example/serwis-gt-2/serwisy-motoryzacyjne#historia-zmian");
            }
            if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia--") {
                System.Diagnostics.Process.Start("http://vendor.example/serwis-gt-2/serwisy-i-warsztaty-urzadzen#historia-zmian");
            }
        }
        /// <summary>
        /// Downloads ftpWww/strona.html over HTTP with default credentials and no proxy into the
        /// temp file named after nazwaPliku. It then makes that file the Save target and loads it.
        /// Callers set nazwaPliku to the same name as strona first.
        /// </summary>
        private void wczytajStrone(string strona) {
            try {
                System.Net.WebRequest myRequest;
                myRequest = System.Net.WebRequest.Create(ftpWww + "/" + strona + ".html");
                myRequest.Credentials = System.Net.CredentialCache.DefaultCredentials;
                myRequest.Proxy = null;
                System.Net.WebResponse myResponse;
                myResponse = myRequest.GetResponse();
                System.IO.StreamReader reader = new System.IO.StreamReader(myResponse.GetResponseStream());
                using (StreamWriter writer = File.CreateText(Path.GetTempPath() + nazwaPliku + ".html")) {
                    writer.Write(reader.ReadToEnd());
                    writer.Flush();
                    writer.Close();
                }
                // Setting _filename here makes the Save menu write back to the temp copy, the same
                // file that publishing uploads.
                _filename = Path.GetTempPath() + nazwaPliku + ".html";
                LoadFile(_filename);
            } catch (Exception error) {
                // Clearing the name makes publishing refuse, so a failed download cannot upload
                // another page's content.
                nazwaPliku = "";
                MessageBox.Show("plik: " + strona + ".html\r\n" + error.Message);
            }
        }

        private void btGlowna_Click(object sender, EventArgs e) {
            // Each page button sets the page name before the download, because wczytajStrone uses
            // nazwaPliku for the temp file.
            nazwaPliku = "glowna";
            wczytajStrone(nazwaPliku);
            // The label is updated after the call whether or not the download succeeded.
            laStrona.Text = "Edytujesz: " + btGlowna.Text;
        }

        private void btOfirmie_Click(object sender, EventArgs e) {
            nazwaPliku = "firma";
            wczytajStrone(nazwaPliku);
            laStrona.Text = "Edytujesz: " + btOfirmie.Text;
        }

        private void btOferta_Click(object sender, EventArgs e) {
            nazwaPliku = "oferta";
            wczytajStrone(nazwaPliku);
            laStrona.Text = "Edytujesz: " + btOferta.Text;
        }

        private void btCennik_Click(object sender, EventArgs e) {
            nazwaPliku = "cennik";
            wczytajStrone(nazwaPliku);
            laStrona.Text = "Edytujesz: " + btCennik.Text;
        }

        private void btKontakt_Click(object sender, EventArgs e) {
            nazwaPliku = "kontakt";
            wczytajStrone(nazwaPliku);
            laStrona.Text = "Edytujesz: " + btKontakt.Text;
        }

        /// <summary>
        /// Uploads the chosen PNG straight from disk as logo.png through FTP STOR, replacing the
        /// remote file. It does not touch the editor.
        /// </summary>
        private void btLogo_Click(object sender, EventArgs e) {
            using (OpenFileDialog dialog = new OpenFileDialog()) {
                dialog.Filter = "Pliki PNG (*.png;*.png)|*.png;*.png";
                if (dialog.ShowDialog(this) == DialogResult.OK) {
                    string filename = dialog.FileName;
                    try {
                        using (WebClient client = new WebClient()) {
                            client.Credentials = new System.Net.NetworkCredential(ftpLogin, ftpHaslo);
                            client.UploadFile("ftp://files.vendor.example/logo.png", "STOR", filename);
                        }
                        MessageBox.Show("Wysłano logo na serwer");
                    } catch (Exception error) {
                        MessageBox.Show("plik: " + filename + "\r\n" + error.Message);
                    }


                }
            }
        }

       
    }
}
