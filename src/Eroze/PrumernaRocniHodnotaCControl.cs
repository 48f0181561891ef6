/*
 * Holds growth-period rows bound to a grid in which only the R column can be edited, while C comes
 * in through NaplnCFaktor. Any change to the bound list recomputes the annual C as the R-weighted
 * mean of the rows, stores it in prumerneHodnoty and shows it rounded to three places.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TELTARIO.Extensions;

namespace TELTARIO.Eroze
{
    /// <summary>
    /// Table of the crop's five growth periods with their C and R, and the R-weighted annual C.
    /// </summary>
    public class PrumernaRocniHodnotaCControl : UserControl
    {
        PrumerneHodnotyFaktoruC prumerneHodnoty;

        private IContainer components;
        private DataGridView dgvPrumerneHodnoty;
        private DataGridViewTextBoxColumn ObdobiVyvojePlodiny;
        private DataGridViewTextBoxColumn KalendarniObdobi;
        private DataGridViewTextBoxColumn C;
        private DataGridViewTextBoxColumn R;
        private DataGridViewTextBoxColumn CR;
        private Label label1;
        private Label lblCelkoveC;

        /// <summary>
        /// Průměrná roční hodnota faktoru C
        /// </summary>
        public double CelkoveC
        {
            get { return prumerneHodnoty.RocniHodnotaFaktoruC; }
            // Setting this stores and shows the value without recomputing it; the next list change
            // overwrites it.
            set
            {
                prumerneHodnoty.RocniHodnotaFaktoruC = value;
                lblCelkoveC.Text = value.Zaokrouhli(3);
            }
        }

        public PrumernaRocniHodnotaCControl()
        {
            // The model is created before InitializeComponent and bound after it, since the
            // binding needs both the list and the grid.
            prumerneHodnoty = new PrumerneHodnotyFaktoruC();
            InitializeComponent();

            BindingSource bPrumerneHodnoty = new BindingSource();
            bPrumerneHodnoty.DataSource = prumerneHodnoty.PrumerneHodnoty;

            // Keeps the grid to the five designed columns, each bound through its
            // DataPropertyName.
            dgvPrumerneHodnoty.AutoGenerateColumns = false;
            dgvPrumerneHodnoty.DataSource = bPrumerneHodnoty;

            // A change of any period's C or R works the annual C out again.
            prumerneHodnoty.PrumerneHodnoty.ListChanged += (s, e) => SpocitejCelkoveC();
        }

        /// <summary>
        /// Puts the C of periods 1 to 5 into the rows, in period order.
        /// </summary>
        public void NaplnCFaktor(CPodleObdobi c)
        {
            // The list must hold at least five rows, or an index below throws; index 0 is period
            // 1.
            BindingList<PrumernyFaktorCPrvek> hodnoty = prumerneHodnoty.PrumerneHodnoty;
            hodnoty[0].C = c.C1;
            hodnoty[1].C = c.C2;
            hodnoty[2].C = c.C3;
            hodnoty[3].C = c.C4;
            hodnoty[4].C = c.C5;
        }

        private void SpocitejCelkoveC()
        {
            // Example: rows with CR 20 and 6 and R 40 and 60 give 26 / 100 = 0.26; the zero check
            // below keeps 0 / 0 from becoming NaN.
            double sumaCR = 0;
            double sumaR = 0;
            foreach (PrumernyFaktorCPrvek i in prumerneHodnoty.PrumerneHodnoty)
            {
                sumaCR = i.CR + sumaCR;
                sumaR = i.R + sumaR;
            }
            // While no share R is entered the annual C is 0.
            if (sumaR == 0)
            {
                CelkoveC = 0;
                return;
            }
            CelkoveC = sumaCR / sumaR;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle stylC = new DataGridViewCellStyle();
            this.dgvPrumerneHodnoty = new DataGridView();
            this.ObdobiVyvojePlodiny = new DataGridViewTextBoxColumn();
            this.KalendarniObdobi = new DataGridViewTextBoxColumn();
            this.C = new DataGridViewTextBoxColumn();
            this.R = new DataGridViewTextBoxColumn();
            this.CR = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.lblCelkoveC = new Label();
            ((ISupportInitialize)(this.dgvPrumerneHodnoty)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvPrumerneHodnoty
            // 
            this.dgvPrumerneHodnoty.AllowUserToAddRows = false;
            this.dgvPrumerneHodnoty.AllowUserToDeleteRows = false;
            this.dgvPrumerneHodnoty.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrumerneHodnoty.Columns.AddRange(new DataGridViewColumn[] {
            this.ObdobiVyvojePlodiny,
            this.KalendarniObdobi,
            this.C,
            this.R,
            this.CR});
            this.dgvPrumerneHodnoty.Location = new Point(6, 3);
            this.dgvPrumerneHodnoty.MultiSelect = false;
            this.dgvPrumerneHodnoty.Name = "dgvPrumerneHodnoty";
            this.dgvPrumerneHodnoty.RowHeadersVisible = false;
            this.dgvPrumerneHodnoty.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvPrumerneHodnoty.Size = new Size(622, 140);
            this.dgvPrumerneHodnoty.TabIndex = 0;
            // 
            // ObdobiVyvojePlodiny
            // 
            this.ObdobiVyvojePlodiny.DataPropertyName = "ObdobiVyvojePlodiny";
            this.ObdobiVyvojePlodiny.HeaderText = "Období vývoje plodiny";
            this.ObdobiVyvojePlodiny.Name = "ObdobiVyvojePlodiny";
            this.ObdobiVyvojePlodiny.ReadOnly = true;
            this.ObdobiVyvojePlodiny.Width = 300;
            // 
            // KalendarniObdobi
            // 
            this.KalendarniObdobi.DataPropertyName = "KalendarniObdobi";
            this.KalendarniObdobi.HeaderText = "Kalendářní období";
            this.KalendarniObdobi.Name = "KalendarniObdobi";
            this.KalendarniObdobi.ReadOnly = true;
            this.KalendarniObdobi.Width = 120;
            // 
            // C
            // 
            this.C.DataPropertyName = "C";
            stylC.Format = "N3";
            this.C.DefaultCellStyle = stylC;
            this.C.HeaderText = "C";
            this.C.Name = "C";
            this.C.ReadOnly = true;
            this.C.Width = 60;
            // 
            // R
            // 
            this.R.DataPropertyName = "R";
            this.R.HeaderText = "R [%]";
            this.R.Name = "R";
            this.R.Width = 60;
            // 
            // CR
            // 
            this.CR.DataPropertyName = "CR";
            this.CR.HeaderText = "C . R";
            this.CR.Name = "CR";
            this.CR.ReadOnly = true;
            this.CR.Width = 60;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 152);
            this.label1.Name = "label1";
            this.label1.Size = new Size(175, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Průměrná roční hodnota faktoru C";
            // 
            // lblCelkoveC
            // 
            this.lblCelkoveC.AutoSize = true;
            this.lblCelkoveC.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lblCelkoveC.Location = new Point(190, 152);
            this.lblCelkoveC.Name = "lblCelkoveC";
            this.lblCelkoveC.Size = new Size(14, 13);
            this.lblCelkoveC.TabIndex = 2;
            this.lblCelkoveC.Text = "0";
            // 
            // PrumernaRocniHodnotaCControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblCelkoveC);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvPrumerneHodnoty);
            this.Name = "PrumernaRocniHodnotaCControl";
            this.Size = new Size(637, 225);
            ((ISupportInitialize)(this.dgvPrumerneHodnoty)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
