/*
 * Shows one record's eight text fields. The caller passes them through textToolsUebergeben, which
 * writes each field to its own label, appends all of them as a tab-aligned block to a read-only,
 * printable rich text box, and sets the window title. The labels sit at x=723, outside the
 * 413-pixel-wide client area, so the user sees only the rich text box. F1 opens a help topic whose
 * file path comes from RBSettings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OutilsDeMesure;

namespace OutilsDeMesure
{
    public class frm_PruefmittelShow : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbl_Bezeichnung;
        private System.Windows.Forms.Label lbl_Seriennummer;
        private System.Windows.Forms.Label lbl_Lehre;
        private System.Windows.Forms.Label lbl_Status;
        private System.Windows.Forms.Label lbl_Faellig;
        private System.Windows.Forms.Label lbl_Lagerort;
        private System.Windows.Forms.Label lbl_Verliehen;
        private System.Windows.Forms.Label lbl_Notiz;
        private RichTextBoxPrintCtrl.RichTextBoxPrintCtrl richTextBoxPrintCtrl1;

        public frm_PruefmittelShow()
        {
            InitializeComponent();

        }

        private void frm_PruefmittelShow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                RBSettings _newRBSettings = new RBSettings();
                string helpFile = _newRBSettings._HelpFile();
                Help.ShowHelp(this, helpFile, @"30_Prflingndern.htm");
            }
        }

        /// <summary>
        /// Call this after construction and before showing the form, so the title and text are
        /// filled when it appears.
        /// </summary>
        internal void textToolsUebergeben(int counter,
                                          string Bezeichnung,
                                          string Seriennummer,
                                          string Lehre,
                                          string Status,
                                          string Faellig,
                                          string Lagerort,
                                          string Verliehen,
                                          string Notiz)
        {
            try
            {
                lbl_Bezeichnung.Text = Bezeichnung;
                lbl_Seriennummer.Text = Seriennummer;
                lbl_Lehre.Text = Lehre;
                lbl_Status.Text = Status;
                lbl_Faellig.Text = Faellig;
                lbl_Lagerort.Text = Lagerort;
                lbl_Verliehen.Text = Verliehen;
                lbl_Notiz.Text = Notiz;

                // Uses += and starts each field with "\n", so the block begins with an empty line,
                // and each further call adds another block below the first one. Tabs line the
                // values up in the fixed-width Courier New font. For example, Lehre "L1" gives the
                // line "Lehre:" followed by two tabs and "L1".
                richTextBoxPrintCtrl1.Text += "\nBezeichnung:\t" + Bezeichnung + "\nSeriennummer:\t" + Seriennummer +
                                                  "\nLehre:\t\t" + Lehre + "\nStatus:\t\t" + Status + "\nFällig am:\t\t" + Faellig +
                                                 "\nLagerort:\t\t" + Lagerort + "\nVerliehen an:\t" + Verliehen + "\nNotiz:\t\t" + Notiz;
                
                //titel
                this.Text = Bezeichnung + " " + Seriennummer;
            }
            catch (Exception ex)
            {
                // Any exception from setting the texts is reported in a message box, and the form
                // stays open.
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_D.0B", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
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

        /// <summary>
        /// KeyPreview is set so F1 reaches the form's KeyDown even while the rich text box has
        /// focus. TabStop is false on the box so it does not take focus when the user tabs.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_Bezeichnung = new System.Windows.Forms.Label();
            this.lbl_Seriennummer = new System.Windows.Forms.Label();
            this.lbl_Lehre = new System.Windows.Forms.Label();
            this.lbl_Status = new System.Windows.Forms.Label();
            this.lbl_Faellig = new System.Windows.Forms.Label();
            this.lbl_Lagerort = new System.Windows.Forms.Label();
            this.lbl_Verliehen = new System.Windows.Forms.Label();
            this.lbl_Notiz = new System.Windows.Forms.Label();
            this.richTextBoxPrintCtrl1 = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
            this.SuspendLayout();
            // 
            // lbl_Bezeichnung
            // 
            this.lbl_Bezeichnung.AutoSize = true;
            this.lbl_Bezeichnung.Location = new System.Drawing.Point(723, 21);
            this.lbl_Bezeichnung.Name = "lbl_Bezeichnung";
            this.lbl_Bezeichnung.Size = new System.Drawing.Size(35, 13);
            this.lbl_Bezeichnung.TabIndex = 0;
            this.lbl_Bezeichnung.Text = "label1";
            // 
            // lbl_Seriennummer
            // 
            this.lbl_Seriennummer.AutoSize = true;
            this.lbl_Seriennummer.Location = new System.Drawing.Point(723, 58);
            this.lbl_Seriennummer.Name = "lbl_Seriennummer";
            this.lbl_Seriennummer.Size = new System.Drawing.Size(35, 13);
            this.lbl_Seriennummer.TabIndex = 1;
            this.lbl_Seriennummer.Text = "label1";
            // 
            // lbl_Lehre
            // 
            this.lbl_Lehre.AutoSize = true;
            this.lbl_Lehre.Location = new System.Drawing.Point(723, 96);
            this.lbl_Lehre.Name = "lbl_Lehre";
            this.lbl_Lehre.Size = new System.Drawing.Size(35, 13);
            this.lbl_Lehre.TabIndex = 2;
            this.lbl_Lehre.Text = "label1";
            // 
            // lbl_Status
            // 
            this.lbl_Status.AutoSize = true;
            this.lbl_Status.Location = new System.Drawing.Point(723, 126);
            this.lbl_Status.Name = "lbl_Status";
            this.lbl_Status.Size = new System.Drawing.Size(35, 13);
            this.lbl_Status.TabIndex = 3;
            this.lbl_Status.Text = "label1";
            // 
            // lbl_Faellig
            // 
            this.lbl_Faellig.AutoSize = true;
            this.lbl_Faellig.Location = new System.Drawing.Point(723, 152);
            this.lbl_Faellig.Name = "lbl_Faellig";
            this.lbl_Faellig.Size = new System.Drawing.Size(35, 13);
            this.lbl_Faellig.TabIndex = 4;
            this.lbl_Faellig.Text = "label1";
            // 
            // lbl_Lagerort
            // 
            this.lbl_Lagerort.AutoSize = true;
            this.lbl_Lagerort.Location = new System.Drawing.Point(723, 183);
            this.lbl_Lagerort.Name = "lbl_Lagerort";
            this.lbl_Lagerort.Size = new System.Drawing.Size(35, 13);
            this.lbl_Lagerort.TabIndex = 5;
            this.lbl_Lagerort.Text = "label1";
            // 
            // lbl_Verliehen
            // 
            this.lbl_Verliehen.AutoSize = true;
            this.lbl_Verliehen.Location = new System.Drawing.Point(723, 207);
            this.lbl_Verliehen.Name = "lbl_Verliehen";
            this.lbl_Verliehen.Size = new System.Drawing.Size(35, 13);
            this.lbl_Verliehen.TabIndex = 6;
            this.lbl_Verliehen.Text = "label1";
            // 
            // lbl_Notiz
            // 
            this.lbl_Notiz.AutoSize = true;
            this.lbl_Notiz.Location = new System.Drawing.Point(723, 231);
            this.lbl_Notiz.Name = "lbl_Notiz";
            this.lbl_Notiz.Size = new System.Drawing.Size(35, 13);
            this.lbl_Notiz.TabIndex = 7;
            this.lbl_Notiz.Text = "label1";
            // 
            // richTextBoxPrintCtrl1
            // 
            this.richTextBoxPrintCtrl1.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxPrintCtrl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxPrintCtrl1.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxPrintCtrl1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.richTextBoxPrintCtrl1.Location = new System.Drawing.Point(15, 12);
            this.richTextBoxPrintCtrl1.Name = "richTextBoxPrintCtrl1";
            this.richTextBoxPrintCtrl1.ReadOnly = true;
            this.richTextBoxPrintCtrl1.Size = new System.Drawing.Size(386, 240);
            this.richTextBoxPrintCtrl1.TabIndex = 8;
            this.richTextBoxPrintCtrl1.TabStop = false;
            this.richTextBoxPrintCtrl1.Text = "";
            // 
            // frm_PruefmittelShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 266);
            this.Controls.Add(this.richTextBoxPrintCtrl1);
            this.Controls.Add(this.lbl_Notiz);
            this.Controls.Add(this.lbl_Verliehen);
            this.Controls.Add(this.lbl_Lagerort);
            this.Controls.Add(this.lbl_Faellig);
            this.Controls.Add(this.lbl_Status);
            this.Controls.Add(this.lbl_Lehre);
            this.Controls.Add(this.lbl_Seriennummer);
            this.Controls.Add(this.lbl_Bezeichnung);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frm_PruefmittelShow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_PruefmittelShow";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_PruefmittelShow_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
