/*
 * Event handlers for a form that edits a tyre order, built around up to five item rows, each with
 * a quantity (nrIlosc1–5), a return checkbox (chZwrrot1–5) and a shelf field. Only rows with a
 * quantity above zero take part in status logic. statusWeryfikacja derives the order status in
 * cbOpoStatus from those rows' checkboxes, and picking status 3 in the combo ticks them all. The
 * shared flag wczytuje is raised while the status is set in code, so the combo handler does not
 * push changes back into the checkboxes.
 */
using System;
using System.Windows.Forms;

namespace Program
{
    public partial class oponyZlecenieAdd : Form
    {
        private void pcPolka0NaWszystkie_Click(object sender, EventArgs e)
        {
            // Button2 (No) is the default, so pressing Enter does not overwrite the five shelf
            // fields.
            if (MessageBox.Show("Zmienić lokalizację na wszystkich pozycjach?", "Zmiana lokalizacji pozycji",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                polka1.Text = Polka0.Text;
                polka2.Text = Polka0.Text;
                polka3.Text = Polka0.Text;
                polka4.Text = Polka0.Text;
                polka5.Text = Polka0.Text;

            }
        }
        

        private void button8_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Stores the end date in user settings; Save persists it so later sessions can read
            // it.
            Properties.Settings.Default.oponyDataDo = dtKalDo.Value;
            Properties.Settings.Default.Save();
        }

        private void cbOpoStatus_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the status from the return checkboxes of rows with a quantity above zero.
        /// </summary>
        private void statusWeryfikacja()

        {
            wczytuje = true;
            // Each counted row appends "True" or "False". For example, rows 1 and 3 with
            // quantities, checked and unchecked, give "TrueFalse", which selects 2.
            string SprawdzCo = "";

            if (nrIlosc1.Value > 0)
            {
                SprawdzCo = SprawdzCo + chZwrrot1.Checked;
            }

            if (nrIlosc2.Value > 0)
            {
                SprawdzCo = SprawdzCo + chZwrrot2.Checked;
            }

            if (nrIlosc3.Value > 0)
            {
                SprawdzCo = SprawdzCo + chZwrrot3.Checked;
            }

            if (nrIlosc4.Value > 0)
            {
                SprawdzCo = SprawdzCo + chZwrrot4.Checked;
            }

            if (nrIlosc5.Value > 0)
            {
                SprawdzCo = SprawdzCo + chZwrrot5.Checked;
            }

            // If no row has a quantity the string stays empty, no branch matches and the status is
            // left as it was.
            if (SprawdzCo.Contains("True") && SprawdzCo.Contains("False"))
            {
                cbOpoStatus.SelectedValue = 2;
            }
            else if (SprawdzCo.Contains("True") && !SprawdzCo.Contains("False"))
            {
                cbOpoStatus.SelectedValue = 3;
            }
            else if (!SprawdzCo.Contains("True") && SprawdzCo.Contains("False"))
            {
                cbOpoStatus.SelectedValue = 1;
            }

            // The flag is cleared only after the selection is set, so the combo handler ignores
            // this change.
            wczytuje = false;
        }

        private void chZwrrot1_MouseClick(object sender, MouseEventArgs e)
        {
            statusWeryfikacja();
        }

        private void cbOpoStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!wczytuje)
            {
                // Status 3 ticks the return box of every row with a quantity. Other statuses leave
                // the boxes untouched.
                if (cbOpoStatus.SelectedValue.ToString() == "3")
                {
                    if (nrIlosc1.Value > 0)
                    {
                        chZwrrot1.Checked = true;
                    }

                    if (nrIlosc2.Value > 0)
                    {
                        chZwrrot2.Checked = true;
                    }

                    if (nrIlosc3.Value > 0)
                    {
                        chZwrrot3.Checked = true;
                    }

                    if (nrIlosc4.Value > 0)
                    {
                        chZwrrot4.Checked = true;
                    }

                    if (nrIlosc5.Value > 0)
                    {
                        chZwrrot5.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Frees the designer's component container before the base Form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
