/*
 * A Windows Forms user control for choosing the C factor of the sections of a runoff line and
 * writing it into them. The grid shows the sections from an OdtokoveLinie instance and refreshes
 * the total C factor and arable area when the current cell moves. The crop, crop-rotation and
 * agrotechnics combos, plus two radio groups, are turned into a short digit code, which selects a
 * CPodleObdobi set that is handed to the embedded annual-average control. Either that control's
 * CelkoveC or a value picked in FaktorCForm is then written into the section whose cell is
 * selected. Which inputs are visible decides which digits enter the code, so the handlers set
 * visibility before rebuilding it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TELTARIO.CustomControls;
using TELTARIO;
using TELTARIO.Extensions;

namespace TELTARIO.Eroze
{
    public class FaktorCControl : UserControl
    {
        double faktorP = 1.0;
        ErozniSmyv eroznismyv;
        OdtokoveLinie odtokoveLinie;
        Usek celkovySvah;
        /// <summary>
        /// faktorC holds the total C factor last read from the section lines in the grid's
        /// CurrentCellChanged handler.
        /// </summary>
        double faktorS, faktorK, faktorL, faktorC;
        FaktorCForm fcf;
        TextExportForm tef;

        private IContainer components;
        private Label lblCelkovaPlochaOrnePudy;
        private Label label49;
        private Label label47;
        private Button btbFaktorCNeznameRotaci;
        private Button btnZapsatRocniC;
        private GroupBox gbFaktorCOK;
        private RadioButton rbFaktorCPoKukurici;
        private RadioButton rbFaktroCPoObilovine;
        private Label label48;
        private DataGridView dgvFaktroCUseky;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewComboBoxColumn dgvUsekyColumnPlodina;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn PlochaVProcentech;
        private DataGridViewTextBoxColumn Column8;
        private GroupBox gbFaktorCSlama;
        private RadioButton rbFaktroCSlamaNesklizena;
        private RadioButton rbFaktorCSlamaSklizena;
        private Label label94;
        private Label label93;
        private Label label91;
        private ComboBox cmbFaktorCAgrotechnika;
        private ComboBox cmbFaktorCOsevniPostup;
        private ComboBox cmbFaktorCPlodina;
        private PrumernaRocniHodnotaCControl prumernaRocniHodnotaCControl1;
        private NumericBox tbFaktorCFaktorC;
        private Label label1;
        

        public FaktorCControl()
        {
            InitializeComponent();
            eroznismyv = new ErozniSmyv();
            odtokoveLinie = new OdtokoveLinie();
            this.celkovySvah = new Usek(0);

            // The grid is bound through a BindingSource to the same Linie collection that
            // NastavCuseku later changes, and its columns pick their values by DataPropertyName.
            BindingSource busekyFaktroc = new BindingSource();
            busekyFaktroc.DataSource = odtokoveLinie.Linie;

            // Set before DataSource, so the grid keeps only the designer columns instead of
            // generating one per property of the line items.
            dgvFaktroCUseky.AutoGenerateColumns = false;
            dgvFaktroCUseky.DataSource = busekyFaktroc;    
            
                  
            // The total C text box and the area label are assigned only here, so they follow moves
            // of the current cell rather than each edit.
            dgvFaktroCUseky.CurrentCellChanged += (s, e) =>
            {
                faktorC = odtokoveLinie.CelkovyFaktorC;
                tbFaktorCFaktorC.Text = faktorC.Zaokrouhli(3);
                lblCelkovaPlochaOrnePudy.Text = odtokoveLinie.SpocitejCelkovouPlochu().Zaokrouhli(3);
                
            };

            // The crop column uses the same list as the crop combo: the Key is stored in a line's
            // Plodina property and the Value is shown.
            dgvUsekyColumnPlodina.DataSource = new BindingSource(CFaktoryDleFenofazi.Plodina, null);
            dgvUsekyColumnPlodina.DisplayMember = "Value";
            dgvUsekyColumnPlodina.ValueMember = "Key";
            
            btnZapsatRocniC.Click += btnZapsatRocniC_Click;
            btbFaktorCNeznameRotaci.Click += btbFaktorCNeznameRotaci_Click;
            

            FaktrorCInicializace();
                                  
        }
        private void btbFaktorCNeznameRotaci_Click(object sender, EventArgs e)
        {
            // The form is created once and reused, and disposed with this control. FaktorCSelected
            // is then subscribed only once, so repeated clicks do not write the value several times.
            if (fcf == null)
            {
                fcf = new FaktorCForm();

                fcf.FaktorCSelected += (s, ee) =>
                    {
                        // The selected factor arrives as a string and is parsed with the current
                        // culture before being written the same way as the annual value.
                        NastaveniFaktrouCProVYbranyUsek(Double.Parse(ee.Faktor));
                    };
            }

            fcf.ShowDialog();
        }

        void btnZapsatRocniC_Click(object sender, EventArgs e)
        {            
            // Writes whatever CelkoveC the annual-average control holds at that moment; the
            // designer starts it at 0.
            NastaveniFaktrouCProVYbranyUsek(prumernaRocniHodnotaCControl1.CelkoveC);
        }

        private void NastaveniFaktrouCProVYbranyUsek(double celkoveC)
        {
            // With nothing selected the value is dropped; the grid allows a single selected cell
            // (MultiSelect off, cell selection), so the first selected cell decides the section.
            if (dgvFaktroCUseky.SelectedCells.Count == 0)
            {
                return;
            }

            // Section numbers are one-based while rows are zero-based: a cell in row 2 writes to
            // section 3.
            int cisloVybranehoUseku = dgvFaktroCUseky.SelectedCells[0].RowIndex + 1;
            odtokoveLinie.NastavCuseku(cisloVybranehoUseku, celkoveC);
        }

        /// <summary>
        /// Each combo handler is attached only after that combo's DataSource is set, so binding the
        /// lists here does not run a recompute.
        /// </summary>
        private void FaktrorCInicializace()
        {
            cmbFaktorCPlodina.DataSource = new BindingSource(CFaktoryDleFenofazi.Plodina, null);
            cmbFaktorCPlodina.DisplayMember = "Value";
            cmbFaktorCPlodina.ValueMember = "Key";


            cmbFaktorCPlodina.SelectedValueChanged += new EventHandler(cmbFaktorCPlodina_SelectedValueChanged);

            cmbFaktorCOsevniPostup.DataSource = new BindingSource(CFaktoryDleFenofazi.OsevniPostupObilniny, null);
            cmbFaktorCOsevniPostup.DisplayMember = "Value";
            cmbFaktorCOsevniPostup.ValueMember = "Key";
            cmbFaktorCOsevniPostup.SelectedValueChanged += new EventHandler(cmbFaktorCOsevniPostup_SelectedValueChanged);

            cmbFaktorCAgrotechnika.DataSource = new BindingSource(CFaktoryDleFenofazi.AgrotechnikaZakladni, null);
            cmbFaktorCAgrotechnika.DisplayMember = "Value";
            cmbFaktorCAgrotechnika.ValueMember = "Key";
            cmbFaktorCAgrotechnika.SelectedValueChanged += new EventHandler(cmbFaktorCAgrotechnika_SelectedValueChanged);

            //Ochranný koeficient
            gbFaktorCOK.Visible = false;
            // Each radio change rebuilds the code; switching within a group raises CheckedChanged
            // on both buttons, so the table is filled twice with the same code.
            rbFaktorCPoKukurici.CheckedChanged += (s, e) =>
                {
                    NaplnTabulkuCFaktrou(VytvorKodProVyberCFaktoru());
                };

            rbFaktorCSlamaSklizena.CheckedChanged += (s, e) =>
            {
                NaplnTabulkuCFaktrou(VytvorKodProVyberCFaktoru());
            };


            rbFaktroCPoObilovine.CheckedChanged += (s, e) =>
            {
                NaplnTabulkuCFaktrou(VytvorKodProVyberCFaktoru());
            };

            rbFaktroCSlamaNesklizena.CheckedChanged += (s, e) =>
            {
                NaplnTabulkuCFaktrou(VytvorKodProVyberCFaktoru());
            };
                
            
            
        }

        void cmbFaktorCAgrotechnika_SelectedValueChanged(object sender, EventArgs e)
        {
            string plodina = cmbFaktorCPlodina.SelectedValue.ToString();
            string postup = cmbFaktorCOsevniPostup.SelectedValue.ToString();
            string agrotechnika = cmbFaktorCAgrotechnika.SelectedValue.ToString();
            string kod = plodina + postup + agrotechnika;
            

            // The code here is built from all three combos regardless of visibility. Only these
            // two codes need the previous-crop choice; e.g. crop 2, rotation 1, agrotechnics 2
            // gives "212", shows the group, and its radio then adds a fourth digit.
            if (kod == "212" || kod == "222")
            {
                gbFaktorCOK.Visible = true;
            }
            else
            {
                gbFaktorCOK.Visible = false;
            }

            NaplnTabulkuCFaktrou(VytvorKodProVyberCFaktoru());
        }

        void cmbFaktorCOsevniPostup_SelectedValueChanged(object sender, EventArgs e)
        {

            cmbFaktorCAgrotechnika.Visible = true;


            string plodina = cmbFaktorCPlodina.SelectedValue.ToString();

            if (plodina == "2" && cmbFaktorCOsevniPostup.SelectedValue.ToString() == "3")
            {
                // For crop 2 with rotation 3 the agrotechnics list switches to its own set;
                // replacing a DataSource can raise the agrotechnics SelectedValueChanged, which
                // re-evaluates the previous-crop group before the recompute below.
                cmbFaktorCAgrotechnika.DataSource = new BindingSource(CFaktoryDleFenofazi.AgrotechnikaKukurice, null);

            }
            else
            {
                cmbFaktorCAgrotechnika.DataSource = new BindingSource(CFaktoryDleFenofazi.AgrotechnikaZakladni, null);

            }
            NaplnTabulkuCFaktrou(VytvorKodProVyberCFaktoru());
        }

        void cmbFaktorCPlodina_SelectedValueChanged(object sender, EventArgs e)
        {
            // Both combos are shown first, so a crop key not matched below keeps them visible with
            // their current lists.
            cmbFaktorCOsevniPostup.Visible = true;
            cmbFaktorCAgrotechnika.Visible = true;
            string plodina = cmbFaktorCPlodina.SelectedValue.ToString();



            if (plodina == "1")
            {

                cmbFaktorCOsevniPostup.DataSource = new BindingSource(CFaktoryDleFenofazi.OsevniPostupObilniny, null);
                gbFaktorCSlama.Visible = true;
            }
            else if (plodina == "2")
            {
                cmbFaktorCOsevniPostup.DataSource = new BindingSource(CFaktoryDleFenofazi.OsevniPostupKukurice, null);
                gbFaktorCSlama.Visible = true;
            }
            else if (plodina == "3")
            {
                // Crop 3 skips the rotation step: its agrotechnics list is replaced and the hidden
                // rotation combo drops out of the code.
                cmbFaktorCAgrotechnika.DataSource = new BindingSource(CFaktoryDleFenofazi.AgrotechnikaBrambory, null);
                cmbFaktorCOsevniPostup.Visible = false;
                gbFaktorCSlama.Visible = false;
            }
            else if (plodina == "4" || plodina == "5" || plodina == "6")
            {
                // Crops 4 to 6 hide every further input, so the code is the crop digit alone, e.g.
                // "5".
                cmbFaktorCAgrotechnika.Visible = false;
                cmbFaktorCOsevniPostup.Visible = false;
                gbFaktorCSlama.Visible = false;
                gbFaktorCOK.Visible = false;
            }

            NaplnTabulkuCFaktrou(VytvorKodProVyberCFaktoru());
        }

        /// <summary>
        /// Builds the lookup code by concatenating the crop key with the keys of only the visible
        /// inputs. Example: crop 1, rotation 2, agrotechnics 1 gives "121"; crop 2, rotation 1,
        /// agrotechnics 2 with the previous-crop group visible and cereal checked gives "2121".
        /// </summary>
        private string VytvorKodProVyberCFaktoru()
        {
            string plodina = cmbFaktorCPlodina.SelectedValue.ToString();
            string postup = string.Empty;
            string agrotechnika = string.Empty;
            string predplodina = string.Empty;

            if (cmbFaktorCOsevniPostup.Visible)
            {
                postup = cmbFaktorCOsevniPostup.SelectedValue.ToString();
            }

            if (cmbFaktorCAgrotechnika.Visible)
            {
                agrotechnika = cmbFaktorCAgrotechnika.SelectedValue.ToString();
            }

            if (gbFaktorCOK.Visible)
            {
                // "1" stands for cereal and "2" for maize as the previous crop; the cereal button
                // is checked by default.
                if (rbFaktroCPoObilovine.Checked == true)
                {
                    predplodina = "1";
                }
                else
                {
                    predplodina = "2";
                }

            }

            return plodina + postup + agrotechnika + predplodina;
        }

        private void NaplnTabulkuCFaktrou(string kod)
        {
            // Slama is set on the object returned by the lookup only while the straw group is
            // visible, which the crop handler does for crops 1 and 2, before it is passed on.
            CPodleObdobi cPodleObdobi = CFaktoryDleFenofazi.FaktorDleKodu(kod);

            if (gbFaktorCSlama.Visible)
            {
                if (rbFaktorCSlamaSklizena.Checked)
                {
                    cPodleObdobi.Slama = StavSlamy.SlamaSklizena;
                }
                else
                {
                    cPodleObdobi.Slama = StavSlamy.SlamaPonechana;
                }

            }




            prumernaRocniHodnotaCControl1.NaplnCFaktor(cPodleObdobi);

        }

        /// <summary>
        /// Shows an error naming the box, moves focus to it and returns true when its text is null
        /// or empty; otherwise returns false.
        /// </summary>
        private bool IsNumberBoxEmtpy(NumericBox nb, string boxName)
        {
            if (string.IsNullOrEmpty(nb.Text) == true)
            {
                MessageBox.Show("Není vyplněn parametr " + boxName, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ActiveControl = nb;
                return true;
            }

            return false;
        }

        /// <summary>
        /// The grid reuses its editing combo box across cells, so the Enter handler is removed
        /// before being added to keep a single subscription.
        /// </summary>
        private void dgvFaktroCUseky_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            var cb = e.Control as ComboBox;
            if (cb != null)
            {
                cb.Enter -= ctl_Enter;
                cb.Enter += ctl_Enter;
            }
        }

         /// <summary>
         /// Opens the drop-down as soon as the combo gets focus; with EditOnEnter this makes the
         /// crop list open on entering the cell.
         /// </summary>
         void ctl_Enter(object sender, EventArgs e)
        {
            var cb = sender as ComboBox;
            cb.DroppedDown = true;
        } 

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // A form shown with ShowDialog is hidden, not disposed, when closed, so it stays alive
            // between clicks and is released here.
            if (disposing && (fcf != null))
            {
                fcf.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid columns read CisloUseku, Plodina, Plocha,
        /// ProcentoCelkovePlochy and FaktorC from each line; the section number and percentage are
        /// read-only, the percentage is shown with two decimals and C with three. Both radio groups
        /// start on their first option (cereal, straw harvested).
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle stylUsek = new DataGridViewCellStyle();
            DataGridViewCellStyle stylProcenta = new DataGridViewCellStyle();
            DataGridViewCellStyle stylFaktorC = new DataGridViewCellStyle();
            this.lblCelkovaPlochaOrnePudy = new Label();
            this.label49 = new Label();
            this.label47 = new Label();
            this.btbFaktorCNeznameRotaci = new Button();
            this.btnZapsatRocniC = new Button();
            this.gbFaktorCOK = new GroupBox();
            this.rbFaktorCPoKukurici = new RadioButton();
            this.rbFaktroCPoObilovine = new RadioButton();
            this.label48 = new Label();
            this.dgvFaktroCUseky = new DataGridView();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.dgvUsekyColumnPlodina = new DataGridViewComboBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.PlochaVProcentech = new DataGridViewTextBoxColumn();
            this.Column8 = new DataGridViewTextBoxColumn();
            this.gbFaktorCSlama = new GroupBox();
            this.rbFaktroCSlamaNesklizena = new RadioButton();
            this.rbFaktorCSlamaSklizena = new RadioButton();
            this.label94 = new Label();
            this.label93 = new Label();
            this.label91 = new Label();
            this.cmbFaktorCAgrotechnika = new ComboBox();
            this.cmbFaktorCOsevniPostup = new ComboBox();
            this.cmbFaktorCPlodina = new ComboBox();
            this.prumernaRocniHodnotaCControl1 = new PrumernaRocniHodnotaCControl();
            this.tbFaktorCFaktorC = new NumericBox();
            this.label1 = new Label();
            this.gbFaktorCOK.SuspendLayout();
            ((ISupportInitialize)(this.dgvFaktroCUseky)).BeginInit();
            this.gbFaktorCSlama.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCelkovaPlochaOrnePudy
            // 
            this.lblCelkovaPlochaOrnePudy.AutoSize = true;
            this.lblCelkovaPlochaOrnePudy.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lblCelkovaPlochaOrnePudy.Location = new Point(109, 286);
            this.lblCelkovaPlochaOrnePudy.Name = "lblCelkovaPlochaOrnePudy";
            this.lblCelkovaPlochaOrnePudy.Size = new Size(14, 13);
            this.lblCelkovaPlochaOrnePudy.TabIndex = 39;
            this.lblCelkovaPlochaOrnePudy.Text = "0";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new Point(13, 286);
            this.label49.Name = "label49";
            this.label49.Size = new Size(90, 13);
            this.label49.TabIndex = 38;
            this.label49.Text = "Plocha orné půdy";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new Point(13, 565);
            this.label47.Name = "label47";
            this.label47.Size = new Size(175, 13);
            this.label47.TabIndex = 37;
            this.label47.Text = "* bude zapsán do vybraného úseku";
            // 
            // btbFaktorCNeznameRotaci
            // 
            this.btbFaktorCNeznameRotaci.Location = new Point(16, 512);
            this.btbFaktorCNeznameRotaci.Name = "btbFaktorCNeznameRotaci";
            this.btbFaktorCNeznameRotaci.Size = new Size(230, 22);
            this.btbFaktorCNeznameRotaci.TabIndex = 36;
            this.btbFaktorCNeznameRotaci.Text = "Vybrat C faktor není-li známa osevní rotace";
            this.btbFaktorCNeznameRotaci.UseVisualStyleBackColor = true;
            // 
            // btnZapsatRocniC
            // 
            this.btnZapsatRocniC.Location = new Point(455, 537);
            this.btnZapsatRocniC.Name = "btnZapsatRocniC";
            this.btnZapsatRocniC.Size = new Size(173, 23);
            this.btnZapsatRocniC.TabIndex = 35;
            this.btnZapsatRocniC.Text = "Zapsat C do vybraného úseku";
            this.btnZapsatRocniC.UseVisualStyleBackColor = true;
            // 
            // gbFaktorCOK
            // 
            this.gbFaktorCOK.Controls.Add(this.rbFaktorCPoKukurici);
            this.gbFaktorCOK.Controls.Add(this.rbFaktroCPoObilovine);
            this.gbFaktorCOK.Location = new Point(536, 164);
            this.gbFaktorCOK.Name = "gbFaktorCOK";
            this.gbFaktorCOK.Size = new Size(120, 70);
            this.gbFaktorCOK.TabIndex = 34;
            this.gbFaktorCOK.TabStop = false;
            // 
            // rbFaktorCPoKukurici
            // 
            this.rbFaktorCPoKukurici.AutoSize = true;
            this.rbFaktorCPoKukurici.Location = new Point(9, 42);
            this.rbFaktorCPoKukurici.Name = "rbFaktorCPoKukurici";
            this.rbFaktorCPoKukurici.Size = new Size(79, 17);
            this.rbFaktorCPoKukurici.TabIndex = 1;
            this.rbFaktorCPoKukurici.Text = "Po kukuřici";
            this.rbFaktorCPoKukurici.UseVisualStyleBackColor = true;
            // 
            // rbFaktroCPoObilovine
            // 
            this.rbFaktroCPoObilovine.AutoSize = true;
            this.rbFaktroCPoObilovine.Checked = true;
            this.rbFaktroCPoObilovine.Location = new Point(9, 19);
            this.rbFaktroCPoObilovine.Name = "rbFaktroCPoObilovine";
            this.rbFaktroCPoObilovine.Size = new Size(83, 17);
            this.rbFaktroCPoObilovine.TabIndex = 0;
            this.rbFaktroCPoObilovine.TabStop = true;
            this.rbFaktroCPoObilovine.Text = "Po obilovině";
            this.rbFaktroCPoObilovine.UseVisualStyleBackColor = true;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label48.Location = new Point(191, 286);
            this.label48.Name = "label48";
            this.label48.Size = new Size(101, 13);
            this.label48.TabIndex = 31;
            this.label48.Text = "Celkový faktor C";
            // 
            // dgvFaktroCUseky
            // 
            this.dgvFaktroCUseky.AllowUserToAddRows = false;
            this.dgvFaktroCUseky.AllowUserToDeleteRows = false;
            this.dgvFaktroCUseky.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFaktroCUseky.Columns.AddRange(new DataGridViewColumn[] {
            this.Column6,
            this.dgvUsekyColumnPlodina,
            this.Column7,
            this.PlochaVProcentech,
            this.Column8});
            this.dgvFaktroCUseky.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvFaktroCUseky.Location = new Point(16, 17);
            this.dgvFaktroCUseky.MultiSelect = false;
            this.dgvFaktroCUseky.Name = "dgvFaktroCUseky";
            this.dgvFaktroCUseky.RowHeadersVisible = false;
            this.dgvFaktroCUseky.RowHeadersWidth = 25;
            this.dgvFaktroCUseky.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvFaktroCUseky.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgvFaktroCUseky.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvFaktroCUseky.Size = new Size(354, 248);
            this.dgvFaktroCUseky.TabIndex = 30;
            this.dgvFaktroCUseky.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgvFaktroCUseky_EditingControlShowing);
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "CisloUseku";
            stylUsek.BackColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Column6.DefaultCellStyle = stylUsek;
            this.Column6.FillWeight = 149.9343F;
            this.Column6.HeaderText = "Úsek";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Resizable = DataGridViewTriState.False;
            this.Column6.Width = 45;
            // 
            // dgvUsekyColumnPlodina
            // 
            this.dgvUsekyColumnPlodina.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dgvUsekyColumnPlodina.DataPropertyName = "Plodina";
            this.dgvUsekyColumnPlodina.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
            this.dgvUsekyColumnPlodina.FillWeight = 120F;
            this.dgvUsekyColumnPlodina.HeaderText = "Plodina";
            this.dgvUsekyColumnPlodina.Name = "dgvUsekyColumnPlodina";
            this.dgvUsekyColumnPlodina.Resizable = DataGridViewTriState.False;
            this.dgvUsekyColumnPlodina.Width = 140;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "Plocha";
            this.Column7.FillWeight = 80.55293F;
            this.Column7.HeaderText = "Výměra";
            this.Column7.Name = "Column7";
            this.Column7.Resizable = DataGridViewTriState.False;
            this.Column7.Width = 50;
            // 
            // PlochaVProcentech
            // 
            this.PlochaVProcentech.DataPropertyName = "ProcentoCelkovePlochy";
            stylProcenta.Format = "N2";
            stylProcenta.NullValue = null;
            this.PlochaVProcentech.DefaultCellStyle = stylProcenta;
            this.PlochaVProcentech.FillWeight = 50.34558F;
            this.PlochaVProcentech.HeaderText = "%";
            this.PlochaVProcentech.Name = "PlochaVProcentech";
            this.PlochaVProcentech.ReadOnly = true;
            this.PlochaVProcentech.Resizable = DataGridViewTriState.False;
            this.PlochaVProcentech.Width = 45;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "FaktorC";
            stylFaktorC.BackColor = Color.White;
            stylFaktorC.Format = "N3";
            this.Column8.DefaultCellStyle = stylFaktorC;
            this.Column8.HeaderText = "C Faktor";
            this.Column8.Name = "Column8";
            this.Column8.Resizable = DataGridViewTriState.False;
            this.Column8.Width = 70;
            // 
            // gbFaktorCSlama
            // 
            this.gbFaktorCSlama.Controls.Add(this.rbFaktroCSlamaNesklizena);
            this.gbFaktorCSlama.Controls.Add(this.rbFaktorCSlamaSklizena);
            this.gbFaktorCSlama.Location = new Point(379, 164);
            this.gbFaktorCSlama.Name = "gbFaktorCSlama";
            this.gbFaktorCSlama.Size = new Size(120, 70);
            this.gbFaktorCSlama.TabIndex = 29;
            this.gbFaktorCSlama.TabStop = false;
            // 
            // rbFaktroCSlamaNesklizena
            // 
            this.rbFaktroCSlamaNesklizena.AutoSize = true;
            this.rbFaktroCSlamaNesklizena.Location = new Point(9, 42);
            this.rbFaktroCSlamaNesklizena.Name = "rbFaktroCSlamaNesklizena";
            this.rbFaktroCSlamaNesklizena.Size = new Size(107, 17);
            this.rbFaktroCSlamaNesklizena.TabIndex = 1;
            this.rbFaktroCSlamaNesklizena.Text = "Sláma nesklizena";
            this.rbFaktroCSlamaNesklizena.UseVisualStyleBackColor = true;
            // 
            // rbFaktorCSlamaSklizena
            // 
            this.rbFaktorCSlamaSklizena.AutoSize = true;
            this.rbFaktorCSlamaSklizena.Checked = true;
            this.rbFaktorCSlamaSklizena.Location = new Point(9, 19);
            this.rbFaktorCSlamaSklizena.Name = "rbFaktorCSlamaSklizena";
            this.rbFaktorCSlamaSklizena.Size = new Size(95, 17);
            this.rbFaktorCSlamaSklizena.TabIndex = 0;
            this.rbFaktorCSlamaSklizena.TabStop = true;
            this.rbFaktorCSlamaSklizena.Text = "Sláma sklizena";
            this.rbFaktorCSlamaSklizena.UseVisualStyleBackColor = true;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new Point(376, 121);
            this.label94.Name = "label94";
            this.label94.Size = new Size(107, 13);
            this.label94.TabIndex = 28;
            this.label94.Text = "Použitá agrotechnika";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new Point(376, 71);
            this.label93.Name = "label93";
            this.label93.Size = new Size(145, 13);
            this.label93.TabIndex = 27;
            this.label93.Text = "Zařazení v osevním postupu";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new Point(376, 22);
            this.label91.Name = "label91";
            this.label91.Size = new Size(42, 13);
            this.label91.TabIndex = 25;
            this.label91.Text = "Plodina";
            // 
            // cmbFaktorCAgrotechnika
            // 
            this.cmbFaktorCAgrotechnika.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFaktorCAgrotechnika.FormattingEnabled = true;
            this.cmbFaktorCAgrotechnika.Location = new Point(379, 137);
            this.cmbFaktorCAgrotechnika.Name = "cmbFaktorCAgrotechnika";
            this.cmbFaktorCAgrotechnika.Size = new Size(192, 21);
            this.cmbFaktorCAgrotechnika.TabIndex = 24;
            // 
            // cmbFaktorCOsevniPostup
            // 
            this.cmbFaktorCOsevniPostup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFaktorCOsevniPostup.FormattingEnabled = true;
            this.cmbFaktorCOsevniPostup.Items.AddRange(new object[] {
            "po 1. roce po jetelovinách",
            "po obilninách",
            "po okopaninách"});
            this.cmbFaktorCOsevniPostup.Location = new Point(379, 87);
            this.cmbFaktorCOsevniPostup.Name = "cmbFaktorCOsevniPostup";
            this.cmbFaktorCOsevniPostup.Size = new Size(192, 21);
            this.cmbFaktorCOsevniPostup.TabIndex = 23;
            // 
            // cmbFaktorCPlodina
            // 
            this.cmbFaktorCPlodina.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFaktorCPlodina.FormattingEnabled = true;
            this.cmbFaktorCPlodina.Location = new Point(379, 38);
            this.cmbFaktorCPlodina.Name = "cmbFaktorCPlodina";
            this.cmbFaktorCPlodina.Size = new Size(192, 21);
            this.cmbFaktorCPlodina.TabIndex = 22;
            // 
            // prumernaRocniHodnotaCControl1
            // 
            this.prumernaRocniHodnotaCControl1.CelkoveC = 0D;
            this.prumernaRocniHodnotaCControl1.Location = new Point(10, 309);
            this.prumernaRocniHodnotaCControl1.Name = "prumernaRocniHodnotaCControl1";
            this.prumernaRocniHodnotaCControl1.Size = new Size(637, 225);
            this.prumernaRocniHodnotaCControl1.TabIndex = 33;
            // 
            // tbFaktorCFaktorC
            // 
            this.tbFaktorCFaktorC.Location = new Point(296, 283);
            this.tbFaktorCFaktorC.Name = "tbFaktorCFaktorC";
            this.tbFaktorCFaktorC.Size = new Size(64, 20);
            this.tbFaktorCFaktorC.TabIndex = 32;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(238)), true);
            this.label1.Location = new Point(134, 541);
            this.label1.Name = "label1";
            this.label1.Size = new Size(112, 13);
            this.label1.TabIndex = 40;
            this.label1.Text = " Ptáček, Vrba, 2002";
            // 
            // FaktorCControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblCelkovaPlochaOrnePudy);
            this.Controls.Add(this.label49);
            this.Controls.Add(this.label47);
            this.Controls.Add(this.btbFaktorCNeznameRotaci);
            this.Controls.Add(this.btnZapsatRocniC);
            this.Controls.Add(this.gbFaktorCOK);
            this.Controls.Add(this.label48);
            this.Controls.Add(this.dgvFaktroCUseky);
            this.Controls.Add(this.gbFaktorCSlama);
            this.Controls.Add(this.label94);
            this.Controls.Add(this.label93);
            this.Controls.Add(this.label91);
            this.Controls.Add(this.cmbFaktorCAgrotechnika);
            this.Controls.Add(this.cmbFaktorCOsevniPostup);
            this.Controls.Add(this.cmbFaktorCPlodina);
            this.Controls.Add(this.prumernaRocniHodnotaCControl1);
            this.Controls.Add(this.tbFaktorCFaktorC);
            this.Name = "FaktorCControl";
            this.Size = new Size(670, 593);
            this.gbFaktorCOK.ResumeLayout(false);
            this.gbFaktorCOK.PerformLayout();
            ((ISupportInitialize)(this.dgvFaktroCUseky)).EndInit();
            this.gbFaktorCSlama.ResumeLayout(false);
            this.gbFaktorCSlama.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
