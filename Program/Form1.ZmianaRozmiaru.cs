/*
 * Resize handlers for three tab controls show or hide the third to fifth detail label and text box
 * pairs according to width. A pair of buttons collapses or restores the left column of the service
 * layout. The collapse state is written to application settings and saved on each toggle, so it
 * carries over between runs.
 */
using System;
using System.Windows.Forms;

namespace Program
{
	public partial class Form1 : Form
	{
		private void tabControl1_Resize(object sender, EventArgs e)
		{
			// Below 1200 the extra fields are hidden, and at 1200 or more they are shown, so a
			// width of 1199 hides them and 1200 shows them. The check runs again on every size
			// change, and the other two tab handlers use the same threshold.
			if (tabControl1.Width < 1200)
			{
				laZlPW3sg.Visible = false;
				laZlPW4sg.Visible = false;
				laZlPW5sg.Visible = false;
				textSzczegulyZlecenieZlPw3sg.Visible = false;
				textSzczegulyZlecenieZlPw4sg.Visible = false;
				textSzczegulyZlecenieZlPw5sg.Visible = false;
			}
			else
			{
				laZlPW3sg.Visible = true;
				laZlPW4sg.Visible = true;
				laZlPW5sg.Visible = true;
				textSzczegulyZlecenieZlPw3sg.Visible = true;
				textSzczegulyZlecenieZlPw4sg.Visible = true;
				textSzczegulyZlecenieZlPw5sg.Visible = true;
			}
		}

		private void tabControl3_Resize(object sender, EventArgs e)
		{
			if (tabControl3.Width < 1200)
			{
				laOptSzczegolyW3.Visible = false;
				laOptSzczegolyW4.Visible = false;
				laOptSzczegolyW5.Visible = false;
				textOptSzczegolyW3.Visible = false;
				textOptSzczegolyW4.Visible = false;
				textOptSzczegolyW5.Visible = false;
			}
			else
			{
				laOptSzczegolyW3.Visible = true;
				laOptSzczegolyW4.Visible = true;
				laOptSzczegolyW5.Visible = true;
				textOptSzczegolyW3.Visible = true;
				textOptSzczegolyW4.Visible = true;
				textOptSzczegolyW5.Visible = true;
			}
		}

		private void tabControl2_Resize(object sender, EventArgs e)
		{
			if (tabControl2.Width < 1200)
			{
				laSzczegolySprzedazPw3.Visible = false;
				laSzczegolySprzedazPw4.Visible = false;
				laSzczegolySprzedazPw5.Visible = false;
				textSzczegolySprzedazPw3.Visible = false;
				textSzczegolySprzedazPw4.Visible = false;
				textSzczegolySprzedazPw5.Visible = false;
			}
			else
			{
				laSzczegolySprzedazPw3.Visible = true;
				laSzczegolySprzedazPw4.Visible = true;
				laSzczegolySprzedazPw5.Visible = true;
				textSzczegolySprzedazPw3.Visible = true;
				textSzczegolySprzedazPw4.Visible = true;
				textSzczegolySprzedazPw5.Visible = true;
			}
		}

		private void minLewoSerwis_Click(object sender, EventArgs e)
		{
			try
			{
				// The column's previous width comes from settings and is cast to float because
				// ColumnStyle.Width is a float.
				tableLayoutPanel5.ColumnStyles[0].Width = (float)global::Program.Properties.Settings.Default.tabelaZleceniaSerwisLewa1Szerokosc;
				minLewoSerwis.Visible = false;
				minPrawoSerwis.Visible = true;
				global::Program.Properties.Settings.Default.tabelaZleceniaSerwisLewa1 = true;
				global::Program.Properties.Settings.Default.Save();
				panelLewaSerwis0.Visible = true;
				// The selection kept in lewaSerwisWybrane is put back into the combo box once the
				// panel is visible again.
				cbLewaSerwis.Text = lewaSerwisWybrane;
			}
			catch
			{
			}
		}

		private void minPrawoSerwis_Click(object sender, EventArgs e)
		{
			// The collapsed width is a fixed 11, not the saved value that the restore button reads
			// back.
			tableLayoutPanel5.ColumnStyles[0].Width = 11f;
			minLewoSerwis.Visible = true;
			minPrawoSerwis.Visible = false;
			global::Program.Properties.Settings.Default.tabelaZleceniaSerwisLewa1 = false;
			global::Program.Properties.Settings.Default.Save();
			panelLewaSerwis0.Visible = false;
		}

		private void minLewoOdswiez_Click(object sender, EventArgs e)
		{
			// This reuses the combo box's selection handler as a refresh. Because it passes null
			// for both sender and e, that handler must not read either argument.
			cbLewaSerwis_SelectedIndexChanged(null, null);
		}
	}
}
