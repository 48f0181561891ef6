namespace TELTARIO
{
    partial class KFaktorForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvKFaktor = new System.Windows.Forms.DataGridView();
            this.HPJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KFaktorCl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKFaktor)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvKFaktor
            // 
            this.dgvKFaktor.AllowUserToAddRows = false;
            this.dgvKFaktor.AllowUserToDeleteRows = false;
            this.dgvKFaktor.AllowUserToResizeColumns = false;
            this.dgvKFaktor.AllowUserToResizeRows = false;
            this.dgvKFaktor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvKFaktor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKFaktor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HPJ,
            this.KFaktorCl});
            this.dgvKFaktor.Location = new System.Drawing.Point(12, 12);
            this.dgvKFaktor.MultiSelect = false;
            this.dgvKFaktor.Name = "dgvKFaktor";
            this.dgvKFaktor.ReadOnly = true;
            this.dgvKFaktor.RowHeadersVisible = false;
            this.dgvKFaktor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKFaktor.Size = new System.Drawing.Size(198, 470);
            this.dgvKFaktor.TabIndex = 0;
            // 
            // HPJ
            // 
            this.HPJ.DataPropertyName = "HPJ";
            this.HPJ.FillWeight = 50.76142F;
            this.HPJ.HeaderText = "HPJ";
            this.HPJ.Name = "HPJ";
            this.HPJ.ReadOnly = true;
            this.HPJ.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // KFaktorCl
            // 
            this.KFaktorCl.DataPropertyName = "KFaktorString";
            this.KFaktorCl.FillWeight = 149.2386F;
            this.KFaktorCl.HeaderText = "K Faktor";
            this.KFaktorCl.Name = "KFaktorCl";
            this.KFaktorCl.ReadOnly = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(35, 499);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(156, 26);
            this.button1.TabIndex = 1;
            this.button1.Text = "Zapiš do vybraného řádku";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // KFaktorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(228, 537);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dgvKFaktor);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KFaktorForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "K Faktor";
            ((System.ComponentModel.ISupportInitialize)(this.dgvKFaktor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvKFaktor;
        private System.Windows.Forms.DataGridViewTextBoxColumn HPJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn KFaktorCl;
        private System.Windows.Forms.Button button1;
    }
}
