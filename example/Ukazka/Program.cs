/*
 * A demo window that hosts the C factor panel and opens the K and P factor dialogs modally; each
 * value a dialog reports through its event is written to a label and to the console.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TELTARIO;
using TELTARIO.Eroze;

namespace Ukazka
{
    /// <summary>
    /// Short example: the C factor panel and the K and P factor dialogs.
    /// </summary>
    public class UkazkaForm : Form
    {
        private FaktorCControl faktorCControl1;
        private Button btnFaktorK;
        private Button btnFaktorP;
        private Label lblVyber;

        public UkazkaForm()
        {
            InitializeComponent();
        }

        void btnFaktorK_Click(object sender, EventArgs e)
        {
            using (KFaktorForm kff = new KFaktorForm())
            {
                // The handler is attached before ShowDialog, which blocks until the dialog closes,
                // so a value reported while it is open is caught; the using block disposes the
                // dialog afterwards.
                kff.KFaktorButtonClicked += (s, ee) => Zobraz("HPJ " + ee.HPJ + ": K = " + ee.KFaktor);
                kff.ShowDialog(this);
            }
        }

        void btnFaktorP_Click(object sender, EventArgs e)
        {
            using (FaktorPForm fpf = new FaktorPForm())
            {
                fpf.FaktorPSelected += (s, ee) => Zobraz("P = " + ee.Faktor);
                fpf.ShowDialog(this);
            }
        }

        private void Zobraz(string vyber)
        {
            lblVyber.Text = vyber;
            Console.WriteLine(vyber);
        }

        private void InitializeComponent()
        {
            this.faktorCControl1 = new FaktorCControl();
            this.btnFaktorK = new Button();
            this.btnFaktorP = new Button();
            this.lblVyber = new Label();
            this.SuspendLayout();
            // 
            // faktorCControl1
            // 
            this.faktorCControl1.AutoSize = true;
            this.faktorCControl1.Location = new Point(0, 40);
            this.faktorCControl1.Name = "faktorCControl1";
            this.faktorCControl1.TabIndex = 3;
            // 
            // btnFaktorK
            // 
            this.btnFaktorK.Location = new Point(16, 10);
            this.btnFaktorK.Name = "btnFaktorK";
            this.btnFaktorK.Size = new Size(100, 23);
            this.btnFaktorK.TabIndex = 0;
            this.btnFaktorK.Text = "Faktor K…";
            this.btnFaktorK.UseVisualStyleBackColor = true;
            this.btnFaktorK.Click += new EventHandler(this.btnFaktorK_Click);
            // 
            // btnFaktorP
            // 
            this.btnFaktorP.Location = new Point(122, 10);
            this.btnFaktorP.Name = "btnFaktorP";
            this.btnFaktorP.Size = new Size(100, 23);
            this.btnFaktorP.TabIndex = 1;
            this.btnFaktorP.Text = "Faktor P…";
            this.btnFaktorP.UseVisualStyleBackColor = true;
            this.btnFaktorP.Click += new EventHandler(this.btnFaktorP_Click);
            // 
            // lblVyber
            // 
            this.lblVyber.AutoSize = true;
            this.lblVyber.Location = new Point(240, 15);
            this.lblVyber.Name = "lblVyber";
            this.lblVyber.Size = new Size(0, 13);
            this.lblVyber.TabIndex = 2;
            // 
            // UkazkaForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(670, 633);
            this.Controls.Add(this.faktorCControl1);
            this.Controls.Add(this.lblVyber);
            this.Controls.Add(this.btnFaktorP);
            this.Controls.Add(this.btnFaktorK);
            this.Name = "UkazkaForm";
            this.Text = "TELTARIO – ukázka";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Visual styles are enabled before the first control is created, since they apply only
            // to controls made after the call.
            Application.EnableVisualStyles();
            Application.Run(new UkazkaForm());
        }
    }
}
