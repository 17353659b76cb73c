namespace OutilsDeMesure
{
    partial class frm_Filter
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Filter));
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Bezeichnung_Von = new System.Windows.Forms.TextBox();
            this.txt_SN_Von = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Lehre_Von = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_Status_Von = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_Faellig_Von = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_LG_Von = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_Verliehen_Von = new System.Windows.Forms.TextBox();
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
            this.txt_Bezeichnung_Von.Location = new System.Drawing.Point(92, 40);
            this.txt_Bezeichnung_Von.MaxLength = 120;
            this.txt_Bezeichnung_Von.Name = "txt_Bezeichnung_Von";
            this.txt_Bezeichnung_Von.Size = new System.Drawing.Size(184, 20);
            this.txt_Bezeichnung_Von.TabIndex = 1;
            this.txt_Bezeichnung_Von.TextChanged += new System.EventHandler(this.Text_Changed);
            this.txt_Bezeichnung_Von.Enter += new System.EventHandler(this._Enter);
            this.txt_Bezeichnung_Von.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._Next);
            this.txt_Bezeichnung_Von.Leave += new System.EventHandler(this._Leave);
            // 
            // txt_SN_Von
            // 
            this.txt_SN_Von.Location = new System.Drawing.Point(92, 72);
            this.txt_SN_Von.MaxLength = 15;
            this.txt_SN_Von.Name = "txt_SN_Von";
            this.txt_SN_Von.Size = new System.Drawing.Size(112, 20);
            this.txt_SN_Von.TabIndex = 5;
            this.txt_SN_Von.TextChanged += new System.EventHandler(this.Text_Changed);
            this.txt_SN_Von.Enter += new System.EventHandler(this._Enter);
            this.txt_SN_Von.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._Next);
            this.txt_SN_Von.Leave += new System.EventHandler(this._Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(8, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Seriennummer:";
            // 
            // txt_Lehre_Von
            // 
            this.txt_Lehre_Von.Location = new System.Drawing.Point(92, 104);
            this.txt_Lehre_Von.MaxLength = 15;
            this.txt_Lehre_Von.Name = "txt_Lehre_Von";
            this.txt_Lehre_Von.Size = new System.Drawing.Size(112, 20);
            this.txt_Lehre_Von.TabIndex = 9;
            this.txt_Lehre_Von.TextChanged += new System.EventHandler(this.Text_Changed);
            this.txt_Lehre_Von.Enter += new System.EventHandler(this._Enter);
            this.txt_Lehre_Von.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._Next);
            this.txt_Lehre_Von.Leave += new System.EventHandler(this._Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(8, 107);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Lehre:";
            // 
            // txt_Status_Von
            // 
            this.txt_Status_Von.Location = new System.Drawing.Point(92, 136);
            this.txt_Status_Von.MaxLength = 32;
            this.txt_Status_Von.Name = "txt_Status_Von";
            this.txt_Status_Von.Size = new System.Drawing.Size(128, 20);
            this.txt_Status_Von.TabIndex = 13;
            this.txt_Status_Von.TextChanged += new System.EventHandler(this.Text_Changed);
            this.txt_Status_Von.Enter += new System.EventHandler(this._Enter);
            this.txt_Status_Von.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._Next);
            this.txt_Status_Von.Leave += new System.EventHandler(this._Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(8, 139);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Status:";
            // 
            // txt_Faellig_Von
            // 
            this.txt_Faellig_Von.Location = new System.Drawing.Point(92, 168);
            this.txt_Faellig_Von.MaxLength = 10;
            this.txt_Faellig_Von.Name = "txt_Faellig_Von";
            this.txt_Faellig_Von.Size = new System.Drawing.Size(72, 20);
            this.txt_Faellig_Von.TabIndex = 17;
            this.txt_Faellig_Von.TextChanged += new System.EventHandler(this.Text_Changed);
            this.txt_Faellig_Von.Enter += new System.EventHandler(this._Enter);
            this.txt_Faellig_Von.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._Next);
            this.txt_Faellig_Von.Leave += new System.EventHandler(this._Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(8, 171);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 16;
            this.label10.Text = "Fällig am:";
            // 
            // txt_LG_Von
            // 
            this.txt_LG_Von.Location = new System.Drawing.Point(92, 200);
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
            this.label12.Location = new System.Drawing.Point(8, 203);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 13);
            this.label12.TabIndex = 20;
            this.label12.Text = "Lagerort:";
            // 
            // txt_Verliehen_Von
            // 
            this.txt_Verliehen_Von.Location = new System.Drawing.Point(92, 232);
            this.txt_Verliehen_Von.MaxLength = 28;
            this.txt_Verliehen_Von.Name = "txt_Verliehen_Von";
            this.txt_Verliehen_Von.Size = new System.Drawing.Size(136, 20);
            this.txt_Verliehen_Von.TabIndex = 25;
            this.txt_Verliehen_Von.TextChanged += new System.EventHandler(this.Text_Changed);
            this.txt_Verliehen_Von.Enter += new System.EventHandler(this._Enter);
            this.txt_Verliehen_Von.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._Next);
            this.txt_Verliehen_Von.Leave += new System.EventHandler(this._Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label14.Location = new System.Drawing.Point(8, 235);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(69, 13);
            this.label14.TabIndex = 24;
            this.label14.Text = "Verliehen an:";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bnt_Search,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(294, 25);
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
            // frm_Filter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 276);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.txt_Verliehen_Von);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txt_LG_Von);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txt_Faellig_Von);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_Status_Von);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_Lehre_Von);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_SN_Von);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_Bezeichnung_Von);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frm_Filter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mehrfachfilter - Prüflinge";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Filter_FormClosing);
            this.Load += new System.EventHandler(this.frm_Filter_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_Filter_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Private Fields
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Bezeichnung_Von;
        private System.Windows.Forms.TextBox txt_SN_Von;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_Lehre_Von;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_Status_Von;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_Faellig_Von;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_LG_Von;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txt_Verliehen_Von;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bnt_Search;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        #endregion Private Fields
    }
}
