/*
 * Shows a table of buttons, one per slope class for each of two measures, each carrying a P value
 * as a string. A click on any of them raises FaktorPSelected with that button's string; the
 * control keeps no other state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TELTARIO.CustomControls;

namespace TELTARIO.Eroze
{
    /// <summary>
    /// Table of the support-practice factor P by slope class and measure; a click on a value
    /// hands it on through FaktorPSelected.
    /// </summary>
    public class FaktorPControl : UserControl
    {
        private IContainer components;
        private Label lblSklon;
        private Label lblVrstevnice;
        private Label lblPasoveStridani;
        private Label lblSklon1;
        private Label lblSklon2;
        private Label lblSklon3;
        private Label lblSklon4;
        /// <summary>
        /// Face and Value can differ: for 0.90 the face shows two decimals ("0.90", or "0,90" under
        /// a comma culture) while Value is "0.9" or "0,9", the string the event hands on.
        /// </summary>
        private ValueButton vbVrstevnice1;
        private ValueButton vbVrstevnice2;
        private ValueButton vbVrstevnice3;
        private ValueButton vbVrstevnice4;
        private ValueButton vbPasoveStridani1;
        private ValueButton vbPasoveStridani2;
        private ValueButton vbPasoveStridani3;
        private ValueButton vbPasoveStridani4;

        public FaktorPControl()
        {
            InitializeComponent();
        }

        public event FaktorPChangedEventHandler FaktorPSelected;

        public delegate void FaktorPChangedEventHandler(object sender, FaktorEventArgs e);

        void hodnotaP_Click(object sender, EventArgs e)
        {
            // Value holds P in the current culture, in which the caller reads it.
            ValueButton button = (ValueButton)sender;
            // The cast above holds because hodnotaP_Click is attached only to the eight
            // ValueButtons; with no subscriber a click does nothing.
            if (FaktorPSelected != null)
            {
                FaktorPSelected(this, new FaktorEventArgs(button.Value));
            }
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
            this.lblSklon = new Label();
            this.lblVrstevnice = new Label();
            this.lblPasoveStridani = new Label();
            this.lblSklon1 = new Label();
            this.lblSklon2 = new Label();
            this.lblSklon3 = new Label();
            this.lblSklon4 = new Label();
            this.vbVrstevnice1 = new ValueButton();
            this.vbVrstevnice2 = new ValueButton();
            this.vbVrstevnice3 = new ValueButton();
            this.vbVrstevnice4 = new ValueButton();
            this.vbPasoveStridani1 = new ValueButton();
            this.vbPasoveStridani2 = new ValueButton();
            this.vbPasoveStridani3 = new ValueButton();
            this.vbPasoveStridani4 = new ValueButton();
            this.SuspendLayout();
            // 
            // lblSklon
            // 
            this.lblSklon.AutoSize = true;
            this.lblSklon.Location = new Point(10, 20);
            this.lblSklon.Name = "lblSklon";
            this.lblSklon.Size = new Size(100, 13);
            this.lblSklon.TabIndex = 0;
            this.lblSklon.Text = "Sklon svahu";
            // 
            // lblVrstevnice
            // 
            this.lblVrstevnice.AutoSize = true;
            this.lblVrstevnice.Location = new Point(140, 20);
            this.lblVrstevnice.Name = "lblVrstevnice";
            this.lblVrstevnice.Size = new Size(150, 13);
            this.lblVrstevnice.TabIndex = 1;
            this.lblVrstevnice.Text = "Obdělávání po vrstevnici";
            // 
            // lblPasoveStridani
            // 
            this.lblPasoveStridani.AutoSize = true;
            this.lblPasoveStridani.Location = new Point(310, 20);
            this.lblPasoveStridani.Name = "lblPasoveStridani";
            this.lblPasoveStridani.Size = new Size(150, 13);
            this.lblPasoveStridani.TabIndex = 2;
            this.lblPasoveStridani.Text = "Pásové střídání plodin";
            // 
            // lblSklon1
            // 
            this.lblSklon1.AutoSize = true;
            this.lblSklon1.Location = new Point(10, 70);
            this.lblSklon1.Name = "lblSklon1";
            this.lblSklon1.Size = new Size(100, 13);
            this.lblSklon1.TabIndex = 3;
            this.lblSklon1.Text = "2–7 %";
            // 
            // lblSklon2
            // 
            this.lblSklon2.AutoSize = true;
            this.lblSklon2.Location = new Point(10, 120);
            this.lblSklon2.Name = "lblSklon2";
            this.lblSklon2.Size = new Size(100, 13);
            this.lblSklon2.TabIndex = 4;
            this.lblSklon2.Text = "7–12 %";
            // 
            // lblSklon3
            // 
            this.lblSklon3.AutoSize = true;
            this.lblSklon3.Location = new Point(10, 170);
            this.lblSklon3.Name = "lblSklon3";
            this.lblSklon3.Size = new Size(100, 13);
            this.lblSklon3.TabIndex = 5;
            this.lblSklon3.Text = "12–18 %";
            // 
            // lblSklon4
            // 
            this.lblSklon4.AutoSize = true;
            this.lblSklon4.Location = new Point(10, 220);
            this.lblSklon4.Name = "lblSklon4";
            this.lblSklon4.Size = new Size(100, 13);
            this.lblSklon4.TabIndex = 6;
            this.lblSklon4.Text = "18–24 %";
            // 
            // vbVrstevnice1
            // 
            this.vbVrstevnice1.Location = new Point(140, 60);
            this.vbVrstevnice1.Name = "vbVrstevnice1";
            this.vbVrstevnice1.Size = new Size(110, 33);
            this.vbVrstevnice1.TabIndex = 7;
            this.vbVrstevnice1.Text = 0.60.ToString("0.00");
            this.vbVrstevnice1.UseVisualStyleBackColor = true;
            this.vbVrstevnice1.Value = 0.60.ToString();
            this.vbVrstevnice1.Click += new EventHandler(this.hodnotaP_Click);
            // 
            // vbVrstevnice2
            // 
            this.vbVrstevnice2.Location = new Point(140, 110);
            this.vbVrstevnice2.Name = "vbVrstevnice2";
            this.vbVrstevnice2.Size = new Size(110, 33);
            this.vbVrstevnice2.TabIndex = 8;
            this.vbVrstevnice2.Text = 0.70.ToString("0.00");
            this.vbVrstevnice2.UseVisualStyleBackColor = true;
            this.vbVrstevnice2.Value = 0.70.ToString();
            this.vbVrstevnice2.Click += new EventHandler(this.hodnotaP_Click);
            // 
            // vbVrstevnice3
            // 
            this.vbVrstevnice3.Location = new Point(140, 160);
            this.vbVrstevnice3.Name = "vbVrstevnice3";
            this.vbVrstevnice3.Size = new Size(110, 33);
            this.vbVrstevnice3.TabIndex = 9;
            this.vbVrstevnice3.Text = 0.90.ToString("0.00");
            this.vbVrstevnice3.UseVisualStyleBackColor = true;
            this.vbVrstevnice3.Value = 0.90.ToString();
            this.vbVrstevnice3.Click += new EventHandler(this.hodnotaP_Click);
            // 
            // vbVrstevnice4
            // 
            this.vbVrstevnice4.Location = new Point(140, 210);
            this.vbVrstevnice4.Name = "vbVrstevnice4";
            this.vbVrstevnice4.Size = new Size(110, 33);
            this.vbVrstevnice4.TabIndex = 10;
            this.vbVrstevnice4.Text = 1.00.ToString("0.00");
            this.vbVrstevnice4.UseVisualStyleBackColor = true;
            this.vbVrstevnice4.Value = 1.00.ToString();
            this.vbVrstevnice4.Click += new EventHandler(this.hodnotaP_Click);
            // 
            // vbPasoveStridani1
            // 
            this.vbPasoveStridani1.Location = new Point(310, 60);
            this.vbPasoveStridani1.Name = "vbPasoveStridani1";
            this.vbPasoveStridani1.Size = new Size(110, 33);
            this.vbPasoveStridani1.TabIndex = 11;
            this.vbPasoveStridani1.Text = 0.30.ToString("0.00");
            this.vbPasoveStridani1.UseVisualStyleBackColor = true;
            this.vbPasoveStridani1.Value = 0.30.ToString();
            this.vbPasoveStridani1.Click += new EventHandler(this.hodnotaP_Click);
            // 
            // vbPasoveStridani2
            // 
            this.vbPasoveStridani2.Location = new Point(310, 110);
            this.vbPasoveStridani2.Name = "vbPasoveStridani2";
            this.vbPasoveStridani2.Size = new Size(110, 33);
            this.vbPasoveStridani2.TabIndex = 12;
            this.vbPasoveStridani2.Text = 0.35.ToString("0.00");
            this.vbPasoveStridani2.UseVisualStyleBackColor = true;
            this.vbPasoveStridani2.Value = 0.35.ToString();
            this.vbPasoveStridani2.Click += new EventHandler(this.hodnotaP_Click);
            // 
            // vbPasoveStridani3
            // 
            this.vbPasoveStridani3.Location = new Point(310, 160);
            this.vbPasoveStridani3.Name = "vbPasoveStridani3";
            this.vbPasoveStridani3.Size = new Size(110, 33);
            this.vbPasoveStridani3.TabIndex = 13;
            this.vbPasoveStridani3.Text = 0.45.ToString("0.00");
            this.vbPasoveStridani3.UseVisualStyleBackColor = true;
            this.vbPasoveStridani3.Value = 0.45.ToString();
            this.vbPasoveStridani3.Click += new EventHandler(this.hodnotaP_Click);
            // 
            // vbPasoveStridani4
            // 
            this.vbPasoveStridani4.Location = new Point(310, 210);
            this.vbPasoveStridani4.Name = "vbPasoveStridani4";
            this.vbPasoveStridani4.Size = new Size(110, 33);
            this.vbPasoveStridani4.TabIndex = 14;
            this.vbPasoveStridani4.Text = 0.50.ToString("0.00");
            this.vbPasoveStridani4.UseVisualStyleBackColor = true;
            this.vbPasoveStridani4.Value = 0.50.ToString();
            this.vbPasoveStridani4.Click += new EventHandler(this.hodnotaP_Click);
            // 
            // FaktorPControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblSklon);
            this.Controls.Add(this.lblVrstevnice);
            this.Controls.Add(this.lblPasoveStridani);
            this.Controls.Add(this.lblSklon1);
            this.Controls.Add(this.lblSklon2);
            this.Controls.Add(this.lblSklon3);
            this.Controls.Add(this.lblSklon4);
            this.Controls.Add(this.vbVrstevnice1);
            this.Controls.Add(this.vbVrstevnice2);
            this.Controls.Add(this.vbVrstevnice3);
            this.Controls.Add(this.vbVrstevnice4);
            this.Controls.Add(this.vbPasoveStridani1);
            this.Controls.Add(this.vbPasoveStridani2);
            this.Controls.Add(this.vbPasoveStridani3);
            this.Controls.Add(this.vbPasoveStridani4);
            this.Name = "FaktorPControl";
            this.Size = new Size(507, 289);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
