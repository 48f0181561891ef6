/*
 * Drives the C-factor panel the way a user would. Each test hosts it in a shown Form, finds child
 * controls by name through Ovladani.Najdi, sets combo values, radio buttons and grid cells, then
 * reads back what the grids and text fields display. The first test goes from crop choice through
 * the per-period C and R values to writing a yearly C into a chosen section. The second checks the
 * totals derived from the section rows.
 */
using System.Linq;
using System.Windows.Forms;
using TELTARIO.Eroze;
using Xunit;

namespace TELTARIO.Tests
{
    public class FaktorCPanel
    {
        [Fact]
        public void PrumerneCPlodinyVazeneRSeZapiseDoVybranehoUseku()
        {
            using (Form form = new Form())
            {
                FaktorCControl panel = new FaktorCControl();
                form.Controls.Add(panel);
                form.Show();
                ComboBox plodina = Ovladani.Najdi<ComboBox>(panel, "cmbFaktorCPlodina");
                DataGridView obdobi = Ovladani.Najdi<DataGridView>(panel, "dgvPrumerneHodnoty");
                DataGridView useky = Ovladani.Najdi<DataGridView>(panel, "dgvFaktroCUseky");

                // The second assignment changes the value from "2", so the period grid shows crop
                // "1" whatever was selected when the panel opened.
                plodina.SelectedValue = "2";
                plodina.SelectedValue = "1";
                Assert.Equal(new[] { 0.5, 0.55, 0.3, 0.05, 0.2 }, obdobi.Rows.Cast<DataGridViewRow>().Select(radek => (double)radek.Cells["C"].Value));

                double[] r = { 10, 20, 30, 30, 10 };
                for (int i = 0; i < 5; i++)
                {
                    obdobi.Rows[i].Cells["R"].Value = r[i];
                }
                // Row 1 of the section grid becomes current. The button writes the yearly C into
                // whichever section row is current, and column 4 is where the second test enters
                // C.
                useky.CurrentCell = useky.Rows[1].Cells[4];
                Ovladani.Najdi<Button>(panel, "btnZapsatRocniC").PerformClick();
                // R-weighted mean of the asserted C values: 0.5·10 + 0.55·20 + 0.3·30 + 0.05·30 +
                // 0.2·10 = 28.5, divided by ΣR = 100, gives 0.285.
                Assert.Equal(0.285, ((Usek)useky.Rows[1].DataBoundItem).FaktorC, 10);

                // Choosing unharvested straw changes only the last period, from 0.2 to 0.04.
                Ovladani.Najdi<RadioButton>(panel, "rbFaktroCSlamaNesklizena").Checked = true;
                Assert.Equal(0.04, (double)obdobi.Rows[4].Cells["C"].Value);
                // The straw state lives in the shared lookup entry: set it back for other tests.
                Ovladani.Najdi<RadioButton>(panel, "rbFaktorCSlamaSklizena").Checked = true;

                // Maize after harvested straw with St shows the previous-crop choice; alfalfa has none.
                plodina.SelectedValue = "2";
                Ovladani.Najdi<ComboBox>(panel, "cmbFaktorCOsevniPostup").SelectedValue = "1";
                Ovladani.Najdi<ComboBox>(panel, "cmbFaktorCAgrotechnika").SelectedValue = "2";
                plodina.SelectedValue = "4";
                // Alfalfa's first period shows 0.02 right after the maize choices were set.
                Assert.Equal(0.02, (double)obdobi.Rows[0].Cells["C"].Value);
            }
        }

        [Fact]
        public void PlochyACUsekuDajiCelkoveCPlochuAProcenta()
        {
            using (Form form = new Form())
            {
                FaktorCControl panel = new FaktorCControl();
                form.Controls.Add(panel);
                form.Show();
                DataGridView useky = Ovladani.Najdi<DataGridView>(panel, "dgvFaktroCUseky");

                // Column 2 holds area, column 4 holds C and column 3 holds percent of total. Rows
                // 0 and 1 get areas 3 and 1 with C 0.2 and 0.4.
                useky.Rows[0].Cells[2].Value = 3.0;
                useky.Rows[0].Cells[4].Value = 0.2;
                useky.Rows[1].Cells[2].Value = 1.0;
                useky.Rows[1].Cells[4].Value = 0.4;
                // Moving the current cell to row 2 leaves the edited rows before the totals are
                // checked.
                useky.CurrentCell = useky.Rows[2].Cells[2];

                // (3·0.2 + 1·0.4) / 4 = 0.25, shown with a comma decimal separator. Percents are
                // 3/4 = 75 and 1/4 = 25.
                Assert.Equal("0,25", Ovladani.Najdi<TextBox>(panel, "tbFaktorCFaktorC").Text);
                Assert.Equal("4", Ovladani.Najdi<Label>(panel, "lblCelkovaPlochaOrnePudy").Text);
                Assert.Equal(75.0, (double)useky.Rows[0].Cells[3].Value);
                Assert.Equal(25.0, (double)useky.Rows[1].Cells[3].Value);
            }
        }
    }
}
