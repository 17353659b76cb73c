using System;
using System.Windows.Forms;

namespace OutilsDeMesure
{
    public class frm_FilterSpezial : Form
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frm_FilterSpezial(frm_Spezialtool _thisMain)
        {
            FilterWindow = _thisMain;
            InitializeComponent();
        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_FilterSpezial));
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Bezeichnung_Von = new System.Windows.Forms.TextBox();
            this.txt_Werkzeugnr_Von = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Baureihe_Von = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_Bestand_Von = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_LG_Von = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_Geaendert_Von = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bnt_Search = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(8, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Bezeichnung:";
            // 
            // txt_Bezeichnung_Von
            // 
            this.txt_Bezeichnung_Von.Location = new System.Drawing.Point(110, 40);
            this.txt_Bezeichnung_Von.MaxLength = 120;
            this.txt_Bezeichnung_Von.Name = "txt_Bezeichnung_Von";
            this.txt_Bezeichnung_Von.Size = new System.Drawing.Size(184, 20);
            this.txt_Bezeichnung_Von.TabIndex = 1;
            this.txt_Bezeichnung_Von.TextChanged += new System.EventHandler(this.Text_Changed);
            this.txt_Bezeichnung_Von.Enter += new System.EventHandler(this._Enter);
            this.txt_Bezeichnung_Von.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._Next);
            this.txt_Bezeichnung_Von.Leave += new System.EventHandler(this._Leave);
            // 
            // txt_Werkzeugnr_Von
            // 
            this.txt_Werkzeugnr_Von.Location = new System.Drawing.Point(110, 72);
            this.txt_Werkzeugnr_Von.MaxLength = 15;
            this.txt_Werkzeugnr_Von.Name = "txt_Werkzeugnr_Von";
            this.txt_Werkzeugnr_Von.Size = new System.Drawing.Size(112, 20);
            this.txt_Werkzeugnr_Von.TabIndex = 5;
            this.txt_Werkzeugnr_Von.TextChanged += new System.EventHandler(this.Text_Changed);
            this.txt_Werkzeugnr_Von.Enter += new System.EventHandler(this._Enter);
            this.txt_Werkzeugnr_Von.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._Next);
            this.txt_Werkzeugnr_Von.Leave += new System.EventHandler(this._Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(8, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Werkzeugnummer:";
            // 
            // txt_Baureihe_Von
            // 
            this.txt_Baureihe_Von.Location = new System.Drawing.Point(110, 104);
            this.txt_Baureihe_Von.MaxLength = 15;
            this.txt_Baureihe_Von.Name = "txt_Baureihe_Von";
            this.txt_Baureihe_Von.Size = new System.Drawing.Size(112, 20);
            this.txt_Baureihe_Von.TabIndex = 9;
            this.txt_Baureihe_Von.TextChanged += new System.EventHandler(this.Text_Changed);
            this.txt_Baureihe_Von.Enter += new System.EventHandler(this._Enter);
            this.txt_Baureihe_Von.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._Next);
            this.txt_Baureihe_Von.Leave += new System.EventHandler(this._Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(8, 107);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Baureihe:";
            // 
            // txt_Bestand_Von
            // 
            this.txt_Bestand_Von.Location = new System.Drawing.Point(110, 136);
            this.txt_Bestand_Von.MaxLength = 32;
            this.txt_Bestand_Von.Name = "txt_Bestand_Von";
            this.txt_Bestand_Von.Size = new System.Drawing.Size(128, 20);
            this.txt_Bestand_Von.TabIndex = 13;
            this.txt_Bestand_Von.TextChanged += new System.EventHandler(this.Text_Changed);
            this.txt_Bestand_Von.Enter += new System.EventHandler(this._Enter);
            this.txt_Bestand_Von.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._Next);
            this.txt_Bestand_Von.Leave += new System.EventHandler(this._Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(8, 139);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Bestand:";
            // 
            // txt_LG_Von
            // 
            this.txt_LG_Von.Location = new System.Drawing.Point(110, 169);
            this.txt_LG_Von.MaxLength = 32;
            this.txt_LG_Von.Name = "txt_LG_Von";
            this.txt_LG_Von.Size = new System.Drawing.Size(168, 20);
            this.txt_LG_Von.TabIndex = 21;
            this.txt_LG_Von.TextChanged += new System.EventHandler(this.Text_Changed);
            this.txt_LG_Von.Enter += new System.EventHandler(this._Enter);
            this.txt_LG_Von.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._Next);
            this.txt_LG_Von.Leave += new System.EventHandler(this._Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(8, 172);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 13);
            this.label12.TabIndex = 20;
            this.label12.Text = "Lagerort:";
            // 
            // txt_Geaendert_Von
            // 
            this.txt_Geaendert_Von.Location = new System.Drawing.Point(110, 201);
            this.txt_Geaendert_Von.MaxLength = 28;
            this.txt_Geaendert_Von.Name = "txt_Geaendert_Von";
            this.txt_Geaendert_Von.Size = new System.Drawing.Size(136, 20);
            this.txt_Geaendert_Von.TabIndex = 25;
            this.txt_Geaendert_Von.TextChanged += new System.EventHandler(this.Text_Changed);
            this.txt_Geaendert_Von.Enter += new System.EventHandler(this._Enter);
            this.txt_Geaendert_Von.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._Next);
            this.txt_Geaendert_Von.Leave += new System.EventHandler(this._Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label14.Location = new System.Drawing.Point(8, 204);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(54, 13);
            this.label14.TabIndex = 24;
            this.label14.Text = "Geändert:";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bnt_Search,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(334, 25);
            this.toolStrip1.TabIndex = 28;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bnt_Search
            // 
            this.bnt_Search.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bnt_Search.Enabled = false;
            this.bnt_Search.Image = global::OutilsDeMesure.Properties.Resources.Okay;
            this.bnt_Search.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bnt_Search.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnt_Search.Name = "bnt_Search";
            this.bnt_Search.Size = new System.Drawing.Size(23, 22);
            this.bnt_Search.Text = "Bnt_Search";
            this.bnt_Search.ToolTipText = "Suche ausführen";
            this.bnt_Search.Click += new System.EventHandler(this.bnt_Search_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "Fenster schließen";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // frm_FilterSpezial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 239);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.txt_Geaendert_Von);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txt_LG_Von);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txt_Bestand_Von);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_Baureihe_Von);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_Werkzeugnr_Von);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_Bezeichnung_Von);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frm_FilterSpezial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mehrfachfilter -Spezialwerkzeuge";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Filter_FormClosing);
            this.Load += new System.EventHandler(this.frm_Filter_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_FilterSpezial_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region eigene Funktionen

        private void frm_Filter_Load(object sender, EventArgs e)
        {
            try
            {
                //Positionieren
                int left = Convert.ToInt32(Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\RB-Minerel\\OutilsDeMesure\\Window_FilterSpezial", "Left", 0));
                int top = Convert.ToInt32(Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\RB-Minerel\\OutilsDeMesure\\Window_FilterSpezial", "Top", 0));
                if (left <= 0 || top <= 0)
                {
                    StartPosition = FormStartPosition.CenterScreen;
                }
                else
                {
                    Left = left;
                    Top = top;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_MehrfachSpezial.1", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm_Filter_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                //Position merken
                Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\RB-Minerel\\OutilsDeMesure\\Window_FilterSpezial", "Left", this.Left);
                Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\RB-Minerel\\OutilsDeMesure\\Window_FilterSpezial", "Top", this.Top);               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_MehrfachSpezial.2", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Steuerelemente

        //Hilfedatei aufrufen
        private void frm_FilterSpezial_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                RBSettings rbs = new RBSettings();
                // Name der Hilfedatei mit Pfadangabe
                String sHelpFile = rbs._HelpFile();
                // Anzeige der Hilfeseite

                Help.ShowHelp(this, sHelpFile, "42_Listefiltern.htm");
            }
        }

        private void Text_Changed(object sender, EventArgs e)
        {
            if (txt_Bezeichnung_Von.Text == String.Empty || txt_Werkzeugnr_Von.Text == String.Empty ||
                txt_Baureihe_Von.Text == String.Empty || txt_Bestand_Von.Text == String.Empty || txt_LG_Von.Text == String.Empty ||
                txt_Geaendert_Von.Text == String.Empty) 
            {
                bnt_Search.Enabled = false;                
            }
            if (txt_Bezeichnung_Von.Text != String.Empty || txt_Werkzeugnr_Von.Text != String.Empty ||
                txt_Baureihe_Von.Text != String.Empty || txt_Bestand_Von.Text != String.Empty || txt_LG_Von.Text != String.Empty ||
                txt_Geaendert_Von.Text != String.Empty) 
            {
                bnt_Search.Enabled = true;               
            }
        }

        private void _Enter(object sender, EventArgs e)
        {
            try
            {
                (sender as Control).BackColor = System.Drawing.Color.LightYellow;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_MehrfachSpezial.2.1", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void _Leave(object sender, EventArgs e)
        {
            try
            {
                (sender as Control).BackColor = System.Drawing.Color.White;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_MehrfachSpezial.2.2", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void _Next(object sender, KeyPressEventArgs e)
        {
            // Abfrage, ob die RETURN-Taste gedrückt wurde
            try
            {
                if (e.KeyChar == 13)
                {
                    // Wird die RETURN-Taste im letzten Control gedrückt, gelangt man 
                    // beim nächsten Tastendruck auf das erste TextControl
                    e.Handled = true;

                    (sender as Control).Parent.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Fehler frm_MehrfachSpezial3.3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }       

        private void bnt_Search_Click(object sender, EventArgs e)
        {
            try
            {
                string bzg = String.Empty;
                string nr = String.Empty;
                string br = String.Empty;
                string bs = String.Empty;
                string lg = String.Empty;
                string geaendert = String.Empty;
                if (txt_Bezeichnung_Von.Text == String.Empty)
                {
                    bzg = "*";
                }
                else
                {
                    bzg = txt_Bezeichnung_Von.Text.Replace("'", "''");
                }
                if (txt_Werkzeugnr_Von.Text == String.Empty)
                {
                    nr = "*";
                }
                else
                {
                    nr = txt_Werkzeugnr_Von.Text.Replace("'", "''");
                }
                if (txt_Baureihe_Von.Text == String.Empty)
                {
                    br = "*";
                }
                else
                {
                    br = txt_Baureihe_Von.Text.Replace("'", "''");
                }
                if (txt_Bestand_Von.Text == String.Empty)
                {
                    bs = "*";
                }
                else
                {
                    bs = txt_Bestand_Von.Text.Replace("'", "''");
                }
                if (txt_LG_Von.Text == String.Empty)
                {
                    lg = "*";
                }
                else
                {
                    lg = txt_LG_Von.Text.Replace("'", "''");
                }
                if (txt_Geaendert_Von.Text == String.Empty)
                {
                    geaendert = "*";
                }
                else
                {
                    geaendert = txt_Geaendert_Von.Text.Replace("'", "''");
                }
                FilterWindow.spezialwerkzeugeBindingSource.Filter=
                "Bezeichnung like '" + bzg + "' AND Werkzeugnummer like '" +
                    nr + "' AND Baureihe like '" + br + "' AND Bestand like '" +
                    bs + "' AND Lagerort like '" + lg + "' AND Preis like '" + geaendert + "'";


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_MehrfachSpezial.4", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        
        #region Objekte
        private frm_Spezialtool FilterWindow;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Bezeichnung_Von;
        private System.Windows.Forms.TextBox txt_Werkzeugnr_Von;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_Baureihe_Von;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_Bestand_Von;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_LG_Von;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txt_Geaendert_Von;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bnt_Search;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        #endregion
    }
}
