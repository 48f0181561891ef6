/*
 * Lists a fixed table of crop names and average C values in a read-only grid. Vybrat raises
 * FaktorCSelected with the selected crop's C as a string and then closes the form; with no
 * subscriber or no selected row the button does nothing and the form stays open.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace TELTARIO
{
    /// <summary>
    /// Average C factor of each crop, for when the crop rotation is not known.
    /// </summary>
    public class FaktorCForm : Form
    {
        /// <summary>
        /// Shared by every instance and bound straight to the grid, so the grid's row order follows
        /// this dictionary's enumeration order.
        /// </summary>
        private static readonly Dictionary<string, double> PrumerneCFaktory = new Dictionary<string, double>()
        {
            { "pšenice ozimá", 0.12 },
            { "žito ozimé", 0.17 },
            { "ječmen jarní", 0.15 },
            { "ječmen ozimý", 0.17 },
            { "oves", 0.10 },
            { "kukuřice na zrno", 0.61 },
            { "kukuřice na siláž", 0.72 },
            { "brambory rané", 0.60 },
            { "brambory pozdní", 0.44 },
            { "slunečnice", 0.60 },
            { "řepka ozimá", 0.22 },
            { "mák", 0.50 },
            { "ostatní jařiny", 0.20 },
            { "zelenina", 0.45 },
            { "chmelnice", 0.80 },
            { "vojtěška", 0.02 },
            { "jetel", 0.015 },
            { "louky", 0.005 },
        };

        public FaktorCForm()
        {
            InitializeComponent();

            dgvFaktorC.AutoGenerateColumns = false;
            // BindingSource exposes each entry as a KeyValuePair, so the columns bind to Key and
            // Value and btnVybrat_Click casts DataBoundItem back to that type.
            dgvFaktorC.DataSource = new BindingSource(PrumerneCFaktory, null);
        }

        void btnVybrat_Click(object sender, System.EventArgs e)
        {
            // FullRowSelect with MultiSelect off leaves at most one selected row, so entry 0 of
            // SelectedRows is the user's choice.
            if (FaktorCSelected != null && dgvFaktorC.SelectedRows.Count > 0)
            {
                KeyValuePair<string, double> plodina = (KeyValuePair<string, double>)dgvFaktorC.SelectedRows[0].DataBoundItem;
                // The value is formatted in the current culture, the one the caller parses it in.
                FaktorCSelected(this, new TELTARIO.Eroze.FaktorEventArgs(plodina.Value.ToString()));
                // Close comes after the event, so the handler runs while the form is still open.
                Close();
            }
        }

        public event FaktorCChangedEventHandler FaktorCSelected;

        public delegate void FaktorCChangedEventHandler(object sender, TELTARIO.Eroze.FaktorEventArgs e);

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle stylFaktorC = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvFaktorC = new System.Windows.Forms.DataGridView();
            this.Plodina = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FaktorC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnVybrat = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFaktorC)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvFaktorC
            // 
            this.dgvFaktorC.AllowUserToAddRows = false;
            this.dgvFaktorC.AllowUserToDeleteRows = false;
            this.dgvFaktorC.AllowUserToResizeRows = false;
            this.dgvFaktorC.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFaktorC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFaktorC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Plodina,
            this.FaktorC});
            this.dgvFaktorC.Location = new System.Drawing.Point(12, 12);
            this.dgvFaktorC.MultiSelect = false;
            this.dgvFaktorC.Name = "dgvFaktorC";
            this.dgvFaktorC.ReadOnly = true;
            this.dgvFaktorC.RowHeadersVisible = false;
            this.dgvFaktorC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFaktorC.Size = new System.Drawing.Size(260, 430);
            this.dgvFaktorC.TabIndex = 0;
            // 
            // Plodina
            // 
            this.Plodina.DataPropertyName = "Key";
            this.Plodina.FillWeight = 150F;
            this.Plodina.HeaderText = "Plodina";
            this.Plodina.Name = "Plodina";
            this.Plodina.ReadOnly = true;
            // 
            // FaktorC
            // 
            this.FaktorC.DataPropertyName = "Value";
            stylFaktorC.Format = "N3";
            this.FaktorC.DefaultCellStyle = stylFaktorC;
            this.FaktorC.FillWeight = 50F;
            this.FaktorC.HeaderText = "C Faktor";
            this.FaktorC.Name = "FaktorC";
            this.FaktorC.ReadOnly = true;
            // 
            // btnVybrat
            // 
            this.btnVybrat.Location = new System.Drawing.Point(64, 455);
            this.btnVybrat.Name = "btnVybrat";
            this.btnVybrat.Size = new System.Drawing.Size(156, 26);
            this.btnVybrat.TabIndex = 1;
            this.btnVybrat.Text = "Vybrat";
            this.btnVybrat.UseVisualStyleBackColor = true;
            this.btnVybrat.Click += new System.EventHandler(this.btnVybrat_Click);
            // 
            // FaktorCForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 493);
            this.Controls.Add(this.btnVybrat);
            this.Controls.Add(this.dgvFaktorC);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FaktorCForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Faktor C";
            ((System.ComponentModel.ISupportInitialize)(this.dgvFaktorC)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvFaktorC;
        private System.Windows.Forms.DataGridViewTextBoxColumn Plodina;
        private System.Windows.Forms.DataGridViewTextBoxColumn FaktorC;
        private System.Windows.Forms.Button btnVybrat;
    }
}
