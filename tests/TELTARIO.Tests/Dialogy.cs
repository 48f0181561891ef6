/*
 * UI tests that open the factor dialogs, drive them by setting the current cell and clicking
 * buttons, and check the values their events hand on and whether the dialogs close. A NumericBox
 * subclass feeds single characters to the key filter, and Ovladani finds controls by name anywhere
 * in a form's tree.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TELTARIO.CustomControls;
using TELTARIO.Eroze.KFaktor;
using Xunit;

// Windows Forms under Mono wants one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TELTARIO.Tests
{
    public static class Ovladani
    {
        public static T Najdi<T>(Control kde, string nazev) where T : Control
        {
            // Find with true searches nested controls too; a missing name throws on index 0 and a
            // control of another type fails the cast.
            return (T)kde.Controls.Find(nazev, true)[0];
        }
    }

    public class Dialogy
    {
        [Fact]
        public void FaktorKPredaHpjAKJenZVybratelnehoRadku()
        {
            using (KFaktorForm form = new KFaktorForm())
            {
                form.Show();
                List<KFaktorEventArgs> predane = new List<KFaktorEventArgs>();
                form.KFaktorButtonClicked += (s, e) => predane.Add(e);
                DataGridView grid = Ovladani.Najdi<DataGridView>(form, "dgvKFaktor");
                Button zapis = Ovladani.Najdi<Button>(form, "button1");

                // Row 8 carries HPJ "09" with K 0.60 and is passed on; row 38 shows "Nedostatek
                // dat" and its click must raise nothing, so exactly one event is recorded.
                grid.CurrentCell = grid.Rows[8].Cells[0];
                zapis.PerformClick();
                grid.CurrentCell = grid.Rows[38].Cells[0];
                zapis.PerformClick();

                Assert.Equal("Nedostatek dat", grid.Rows[38].Cells[1].FormattedValue);
                Assert.Single(predane);
                Assert.Equal("09", predane[0].HPJ);
                Assert.Equal(0.60, predane[0].KFaktor);
            }
        }

        [Fact]
        public void FaktorPPredaHodnotuAZavreSeJenKdyzNekdoPosloucha()
        {
            using (FaktorPForm form = new FaktorPForm())
            {
                form.Show();
                ValueButton vrstevnice12az18 = Ovladani.Najdi<ValueButton>(form, "vbVrstevnice3");

                // Clicked before anyone subscribes, the form must stay visible; only with a
                // handler attached does a click pass the value and hide the form.
                vrstevnice12az18.PerformClick();
                Assert.True(form.Visible);

                string p = null;
                form.FaktorPSelected += (s, e) => p = e.Faktor;
                vrstevnice12az18.PerformClick();

                // The expected "0,9" is the button's Value, 0.90.ToString(), under a culture with
                // a comma decimal separator.
                Assert.Equal("0,9", p);
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void FaktorCBezRotacePredaCVybranePlodinyAZavreSe()
        {
            using (FaktorCForm form = new FaktorCForm())
            {
                form.Show();
                string c = null;
                form.FaktorCSelected += (s, e) => c = e.Faktor;
                DataGridView grid = Ovladani.Najdi<DataGridView>(form, "dgvFaktorC");

                // Row 6 is the seventh entry of PrumerneCFaktory; the assert checks the grid keeps
                // that order before its C of 0.72 is picked.
                grid.CurrentCell = grid.Rows[6].Cells[0];
                Assert.Equal("kukuřice na siláž", grid.CurrentCell.Value);
                Ovladani.Najdi<Button>(form, "btnVybrat").PerformClick();

                Assert.Equal(0.72, double.Parse(c));
                Assert.False(form.Visible);
            }
        }

        class NumericBoxKlavesnice : NumericBox
        {
            public bool Propusti(char znak)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(znak);
                OnKeyPress(e);
                // A character counts as let through when the key handler leaves Handled false.
                return !e.Handled;
            }
        }

        [Fact]
        public void NumericBoxPropustiCisliceJednuCarkuAMinusNaZacatku()
        {
            using (NumericBoxKlavesnice box = new NumericBoxKlavesnice())
            {
                Assert.True(box.Propusti('-'));
                Assert.True(box.Propusti('7'));
                Assert.True(box.Propusti(','));
                Assert.True(box.Propusti((char)8));
                Assert.False(box.Propusti('a'));
                Assert.False(box.Propusti('.'));

                box.Text = "-1,5";
                // The caret goes to the end so the minus is tried away from the start; the text
                // already holds a comma, so a second one is refused.
                box.SelectionStart = box.Text.Length;
                Assert.False(box.Propusti(','));
                Assert.False(box.Propusti('-'));
                Assert.Equal(-1.5, box.NumericValue);

                box.Text = "x";
                Assert.Equal(0, box.NumericValue);
            }
        }
    }
}
