using System.ComponentModel;


using System.Windows.Forms;
using System.Drawing;



namespace TELTARIO
{
    public class FaktorPForm : Form
    {
        /// <summary>
        /// Nothing in this form assigns FaktorP, so it stays null; the chosen value reaches callers
        /// only through the event args.
        /// </summary>
        public string FaktorP { get; private set; }

        public FaktorPForm()
        {
            InitializeComponent();
            // The dialog has no selection logic of its own; it relays the control's event from
            // here.
            faktorPControl1.FaktorPSelected += new TELTARIO.Eroze.FaktorPControl.FaktorPChangedEventHandler(faktorPControl1_FaktorPSelected);
        }

        /// <summary>
        /// Handles the FaktorPSelected event of the faktorPControl1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FaktorEventArgs"/> instance containing the event data.</param>
        void faktorPControl1_FaktorPSelected(object sender, Eroze.FaktorEventArgs e)
        {
            // With no subscriber the selection is dropped and the dialog stays open, so a caller
            // that never attaches to FaktorPSelected cannot close it through a pick.
            if (FaktorPSelected != null)
            {
                FaktorPSelected(this, e);
                // Subscribers run synchronously before Close, so they can still read the choice
                // from the event args while the form is open.
                Close();
            }
        }

        public event FaktorPChangedEventHandler FaktorPSelected;

        public delegate void FaktorPChangedEventHandler(object sender, TELTARIO.Eroze.FaktorEventArgs e);

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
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
            this.faktorPControl1 = new TELTARIO.Eroze.FaktorPControl();
            this.SuspendLayout();
            // 
            // faktorPControl1
            // 
            this.faktorPControl1.Location = new System.Drawing.Point(12, 3);
            this.faktorPControl1.Name = "faktorPControl1";
            this.faktorPControl1.Size = new System.Drawing.Size(507, 289);
            this.faktorPControl1.TabIndex = 0;
            // 
            // FaktorPForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 301);
            this.Controls.Add(this.faktorPControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FaktorPForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Faktor P";
            this.ResumeLayout(false);

        }

        #endregion

        private TELTARIO.Eroze.FaktorPControl faktorPControl1;
    }
}
