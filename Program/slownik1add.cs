/*
 * A single entry dialog serves several dictionary kinds, chosen by the caller through typSlownik
 * before the form is shown. On Load, one branch per kind resizes rows 0 to 7 of tableLayoutPanel2,
 * reveals the controls that kind uses and sets their captions and length limits. Every input
 * control starts hidden from the designer, so anything a branch does not reveal stays out of view.
 * The Zapisz click runs that kind's required-field checks and then a check on the programStandard
 * setting, and closes with DialogResult.OK only when all pass. The entered values stay in the
 * public controls after closing.
 */
using System;
using System.Windows.Forms;

namespace Program
{
    public partial class slownik1add : Form
    {
        /// <summary>
        /// Selects both the layout in Load and the checks in btZapisz_Click, so it must be set
        /// before Show or ShowDialog raises Load. The comparisons are exact, case-sensitive string
        /// matches. With the default empty string no branch runs: every input stays hidden and
        /// Zapisz closes with OK at once.
        /// </summary>
        public string typSlownik = "";
        public slownik1add()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The blocks run in sequence, and the first empty field shows a message and returns,
        /// leaving the dialog open. Trim makes a whitespace-only entry count as empty. A kind with
        /// no block here, such as "Słowniki wypożyczalnia miejsce", passes straight to the OK
        /// result.
        /// </summary>
        private void btZapisz_Click(object sender, EventArgs e)
        {

            // The messages append the label text that Load set, so for this kind the user sees
            // "Nazwa" or "Treść".
            if (typSlownik == "Szablony SMS")
            {
                if (textPole1.Text.Trim() == "")
                {
                    MessageBox.Show("Wypełnij pole: " + laPole1.Text);
                    return;
                }
                else if (textPole2.Text.Trim() == "")
                {
                    MessageBox.Show("Wypełnij pole: " + laPole2.Text);
                    return;
                }
                else if (Properties.Settings.Default.programStandard == true)
                {
                    MessageBox.Show("Opcja dostępna w wersji PRO");
                    return;
                }
            }

            // Only the name is required for both task kinds. The nr1 order value and the ch1
            // checkbox are accepted as they stand, including nr1 at 0.
            if (typSlownik == "Lista zadań" || typSlownik == "Lista zadań wynik")
            {
                if (textPole1.Text.Trim() == "")
                {
                    MessageBox.Show("Wypełnij pole: " + laPole1.Text);
                    return;
                }
            }

            // All four fields are required, checked in order from textPole1 to textPole4. For
            // example, with textPole1 and textPole2 filled but textPole3 blank, the message names
            // the "Miejsce wyst. dok." label.
            if (typSlownik == "Nagłówki oddziałów")
            {
                if (textPole1.Text.Trim() == "")
                {
                    MessageBox.Show("Wypełnij pole: " + laPole1.Text);
                    return;
                }
                else if (textPole2.Text.Trim() == "")
                {
                    MessageBox.Show("Wypełnij pole: " + laPole2.Text);
                    return;
                }
                else if (textPole3.Text.Trim() == "")
                {
                    MessageBox.Show("Wypełnij pole: " + laPole3.Text);
                    return;
                }
                else if (textPole4.Text.Trim() == "")
                {
                    MessageBox.Show("Wypełnij pole: " + laPole4.Text);
                    return;
                }
                else if (Properties.Settings.Default.programStandard == true)
                {
                    MessageBox.Show("Opcja dostępna w wersji PRO");
                    return;
                }
            }

            // Only the name is required; the phone, e-mail and other fields may stay empty.
            if (typSlownik == "Pracownicy kontrahenta")
            {
                if (textPole1.Text.Trim() == "")
                {
                    MessageBox.Show("Wypełnij pole: " + laPole1.Text);
                    return;
                }
                else if (Properties.Settings.Default.programStandard == true)
                {
                    MessageBox.Show("Opcja dostępna w wersji PRO");
                    return;
                }
            }

            if (typSlownik == "Pola własne PRO")
            {
                if (textPole1.Text.Trim() == "")
                {
                    MessageBox.Show("Wypełnij pole: " + laPole1.Text);
                    return;
                }
                // cbListaPolaWlasne is a DropDownList, so its Text stays empty until an item is
                // picked. The message borrows laNr1Opis, which Load captions "Typ:" for this kind.
                if (cbListaPolaWlasne.Text.Trim() == "")
                {
                    MessageBox.Show("Wypełnij pole: " + laNr1Opis.Text);
                    return;
                }
                else if (Properties.Settings.Default.programStandard == true)
                {
                    MessageBox.Show("Opcja dostępna w wersji PRO");
                    return;
                }
            }

            // Setting DialogResult before Close is what lets a ShowDialog caller tell a save apart
            // from a cancel.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Each branch replaces row styles 0 to 7 with Absolute heights, and a height of 0
        /// collapses that row. Row 8 keeps its designer height of 207. Row 0 holds panel3, which
        /// contains the checkboxes, nr1, laNr1Opis and the combo box. Rows 1 to 7 each pair laPoleN
        /// with textPoleN. The branches test separate values, so at most one of them matches.
        /// </summary>
        private void slownik1add_Load(object sender, EventArgs e)
        {
            if (typSlownik == "Szablony SMS")
            {
                // At 1 pixel, row 0 effectively hides panel3. Row 2 gets 99 pixels, three times
                // the normal 33, so the multiline, scrollable textPole2 can show several lines of
                // content.
                this.tableLayoutPanel2.RowStyles[0] = new RowStyle(SizeType.Absolute, 1F);
                this.tableLayoutPanel2.RowStyles[1] = new RowStyle(SizeType.Absolute, 33F);
                this.tableLayoutPanel2.RowStyles[2] = new RowStyle(SizeType.Absolute, 99F);
                this.tableLayoutPanel2.RowStyles[3] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[4] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[5] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[6] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[7] = new RowStyle(SizeType.Absolute, 0F);

                laPole1.Visible = true;
                // The designer makes textPole1 multiline. Turning that off gives a single-line
                // name box that fits a 33-pixel row.
                textPole1.Multiline = false;
                textPole1.Visible = true;
                laPole2.Visible = true;
                textPole2.Visible = true;

                laPole1.Text = "Nazwa";
                laPole2.Text = "Treść";
            }

            // Row 0 is opened to show the order field nr1 and the ch1 checkbox beside textPole1.
            // Row 2 and the rows below collapse to 0.
            if (typSlownik == "Lista zadań")
            {
                this.tableLayoutPanel2.RowStyles[0] = new RowStyle(SizeType.Absolute, 33F);
                this.tableLayoutPanel2.RowStyles[1] = new RowStyle(SizeType.Absolute, 33F);
                this.tableLayoutPanel2.RowStyles[2] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[3] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[4] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[5] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[6] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[7] = new RowStyle(SizeType.Absolute, 0F);

                laPole1.Visible = true;
                textPole1.Multiline = false;
                textPole1.Visible = true;
                laNr1Opis.Visible = true;
                nr1.Visible = true;
                ch1.Visible = true;

                laPole1.Text = "Nazwa";
                laNr1Opis.Text = "Kolejność:";
                ch1.Text = "Obowiązkowe";
            }

            // Uses the same layout as "Lista zadań" but without ch1, so only the order number
            // appears in row 0.
            if (typSlownik == "Lista zadań wynik")
            {
                this.tableLayoutPanel2.RowStyles[0] = new RowStyle(SizeType.Absolute, 33F);
                this.tableLayoutPanel2.RowStyles[1] = new RowStyle(SizeType.Absolute, 33F);
                this.tableLayoutPanel2.RowStyles[2] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[3] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[4] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[5] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[6] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[7] = new RowStyle(SizeType.Absolute, 0F);

                laPole1.Visible = true;
                textPole1.Multiline = false;
                textPole1.Visible = true;
                laNr1Opis.Visible = true;
                nr1.Visible = true;

                laPole1.Text = "Nazwa";
                laNr1Opis.Text = "Kolejność:";
            }

            // Uses the same layout as "Lista zadań wynik". btZapisz_Click has no block for this
            // kind, so even an empty name closes with OK.
            if (typSlownik == "Słowniki wypożyczalnia miejsce")
            {
                this.tableLayoutPanel2.RowStyles[0] = new RowStyle(SizeType.Absolute, 33F);
                this.tableLayoutPanel2.RowStyles[1] = new RowStyle(SizeType.Absolute, 33F);
                this.tableLayoutPanel2.RowStyles[2] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[3] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[4] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[5] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[6] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[7] = new RowStyle(SizeType.Absolute, 0F);

                laPole1.Visible = true;
                textPole1.Multiline = false;
                textPole1.Visible = true;
                laNr1Opis.Visible = true;
                nr1.Visible = true;

                laPole1.Text = "Nazwa";
                laNr1Opis.Text = "Kolejność:";
            }

            // Row 0 collapses, hiding panel3. Rows 1 and 2 get 99 pixels each so that textPole1
            // and textPole2 stay multiline with scrollbars. Rows 3 and 4 hold single-line fields.
            if (typSlownik == "Nagłówki oddziałów")
            {
                this.tableLayoutPanel2.RowStyles[0] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[1] = new RowStyle(SizeType.Absolute, 99F);
                this.tableLayoutPanel2.RowStyles[2] = new RowStyle(SizeType.Absolute, 99F);
                this.tableLayoutPanel2.RowStyles[3] = new RowStyle(SizeType.Absolute, 33F);
                this.tableLayoutPanel2.RowStyles[4] = new RowStyle(SizeType.Absolute, 33F);
                this.tableLayoutPanel2.RowStyles[5] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[6] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[7] = new RowStyle(SizeType.Absolute, 0F);

                laPole1.Visible = true;
                laPole1.Text = "Nagłówek 1";
                textPole1.MaxLength = 1111;
                textPole1.Visible = true;
                laPole2.Visible = true;
                laPole2.Text = "Nagłówek 2";
                textPole2.MaxLength = 1111;
                textPole2.Visible = true;
                laPole3.Visible = true;
                laPole3.Text = "Miejsce wyst. dok.";
                // This evaluates to 33 characters (8 × 4 + 1).
                textPole3.MaxLength = 8 * 4 + 1;
                textPole3.Visible = true;
                laPole4.Visible = true;
                laPole4.Text = "Oddział";
                textPole4.MaxLength = 5;
                textPole4.Width = 53;
                textPole4.Visible = true;
            }

            // This kind opens all seven field rows at 33 pixels each and hides row 0. Each text
            // box is forced to a single line.
            if (typSlownik == "Pracownicy kontrahenta")
            {
                this.tableLayoutPanel2.RowStyles[0] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[1] = new RowStyle(SizeType.Absolute, 33F);
                this.tableLayoutPanel2.RowStyles[2] = new RowStyle(SizeType.Absolute, 33F);
                this.tableLayoutPanel2.RowStyles[3] = new RowStyle(SizeType.Absolute, 33F);
                this.tableLayoutPanel2.RowStyles[4] = new RowStyle(SizeType.Absolute, 33F);
                this.tableLayoutPanel2.RowStyles[5] = new RowStyle(SizeType.Absolute, 33F);
                this.tableLayoutPanel2.RowStyles[6] = new RowStyle(SizeType.Absolute, 33F);
                this.tableLayoutPanel2.RowStyles[7] = new RowStyle(SizeType.Absolute, 33F);

                laPole1.Visible = true;
                laPole1.Text = "Nazwisko i imię:";
                textPole1.MaxLength = 333;
                textPole1.Visible = true;
                textPole1.Multiline = false;
                laPole2.Visible = true;
                laPole2.Text = "Telefon:";
                textPole2.MaxLength = 33;
                textPole2.Visible = true;
                textPole2.Multiline = false;
                laPole3.Visible = true;
                laPole3.Text = "E-mail:";
                textPole3.MaxLength = 333;
                textPole3.Visible = true;
                textPole3.Multiline = false;
                laPole4.Visible = true;
                laPole4.Text = "Pesel:";
                textPole4.MaxLength = 33;
                textPole4.Visible = true;
                textPole4.Multiline = false;
                laPole5.Visible = true;
                laPole5.Text = "Dowód osobisty:";
                textPole5.MaxLength = 33;
                textPole5.Visible = true;
                textPole5.Multiline = false;
                laPole6.Visible = true;
                laPole6.Text = "Uprawnienia:";
                textPole6.MaxLength = 33;
                textPole6.Visible = true;
                textPole6.Multiline = false;
                laPole7.Visible = true;
                // The label text spans two lines, and its third row is labelled "(kod, miasto,
                // ulica)". Its text box, textPole7, is not docked, so it keeps the designer width
                // of 520.
                laPole7.Text = "Adres: \r\n(kod, miasto, ulica)";
                textPole7.MaxLength = 300;
                textPole7.Visible = true;
                textPole7.Multiline = false;
            }

            // Row 0 shows three checkboxes and the type combo box, while nr1 stays hidden beneath
            // the combo's position. Only rows 0 and 1 are given height.
            if (typSlownik == "Pola własne PRO")
            {
                this.tableLayoutPanel2.RowStyles[0] = new RowStyle(SizeType.Absolute, 33F);
                this.tableLayoutPanel2.RowStyles[1] = new RowStyle(SizeType.Absolute, 33F);
                this.tableLayoutPanel2.RowStyles[2] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[3] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[4] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[5] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[6] = new RowStyle(SizeType.Absolute, 0F);
                this.tableLayoutPanel2.RowStyles[7] = new RowStyle(SizeType.Absolute, 0F);

                laPole1.Visible = true;
                textPole1.Multiline = false;
                textPole1.Visible = true;
                laNr1Opis.Visible = true;
                ch1.Visible = true;
                ch2.Visible = true;
                ch3.Visible = true;
                cbListaPolaWlasne.Visible = true;

                laPole1.Text = "Nazwa";
                laNr1Opis.Text = "Typ:";
                ch1.Text = "Drukuj";
                ch2.Text = "Drukuj puste";
                ch3.Text = "Kartotekowe";
                
            }
        }

        /// <summary>
        /// Closes without setting DialogResult. A form shown with ShowDialog then reports Cancel,
        /// so the caller can tell it apart from a successful Zapisz.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
