using TELTARIO.Eroze.KFaktor;
using System;
using System.Windows.Forms;

namespace TELTARIO
{
    public partial class KFaktorForm : Form
    {
        /// <summary>
        /// Raised only for a selectable row. The sender is always passed as null, so handlers must
        /// rely on the event arguments alone.
        /// </summary>
        public delegate void KFaktorButtonClickedEventHandler(object sender, KFaktorEventArgs e);
        public event KFaktorButtonClickedEventHandler KFaktorButtonClicked;

        public KFaktorKolekce KFaktor = new KFaktorKolekce();

        public KFaktorForm()
        {
            InitializeComponent();

            BindingSource bindingSource = new BindingSource();
            // The grid shows KFaktor.Prvky through this binding. The row index is later used
            // directly as an index into Prvky, so row order must match list order.
            bindingSource.DataSource = KFaktor.Prvky;

            this.dgvKFaktor.AutoGenerateColumns = false;
            this.dgvKFaktor.DataSource = bindingSource;

        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (this.KFaktorButtonClicked != null && this.dgvKFaktor.SelectedRows.Count > 0)
            {
                // Reads the first selected row. MultiSelect is off and selection is by full row,
                // so at most one row can be selected; with none selected, nothing is handed on.
                KFaktorPrvek prvek = this.KFaktor.Prvky[this.dgvKFaktor.SelectedRows[0].Index];

                if (prvek.IsSelectable)
                {
                    this.KFaktorButtonClicked(null, new KFaktorEventArgs(prvek.HPJ, prvek.KFaktor));
                }
                
            }

        }
    }
}
