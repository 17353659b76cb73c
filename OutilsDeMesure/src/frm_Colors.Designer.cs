namespace OutilsDeMesure
{
    partial class frm_Colors
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Colors));
            System.Drawing.Font standardFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cCB_DockPanelStart = new ColorComboTestApp.ColorComboBox();
            this.cB_InActiveVerlauf = new System.Windows.Forms.ComboBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cB_InActiveText = new ColorComboTestApp.ColorComboBox();
            this.cCB_InActiveStart = new ColorComboTestApp.ColorComboBox();
            this.cCB_InActiveEnd = new ColorComboTestApp.ColorComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cB_ActiveText = new ColorComboTestApp.ColorComboBox();
            this.cCB_ActiveStart = new ColorComboTestApp.ColorComboBox();
            this.cCB_ActiveEnd = new ColorComboTestApp.ColorComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cB_ActiveVerlauf = new System.Windows.Forms.ComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cB_Verlauf = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cCB_ForeColor = new ColorComboTestApp.ColorComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cCB_DockPanelEnd = new ColorComboTestApp.ColorComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.bnt_Uebernehmen = new System.Windows.Forms.Button();
            this.bnt_Abbrechen = new System.Windows.Forms.Button();
            this.bnt_Grundeinstellung = new System.Windows.Forms.Button();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // cCB_DockPanelStart
            // 
            this.cCB_DockPanelStart.Extended = true;
            this.cCB_DockPanelStart.Font = standardFont;
            this.cCB_DockPanelStart.Location = new System.Drawing.Point(40, 24);
            this.cCB_DockPanelStart.Name = "cCB_DockPanelStart";
            this.cCB_DockPanelStart.SelectedColor = System.Drawing.Color.Black;
            this.cCB_DockPanelStart.Size = new System.Drawing.Size(72, 24);
            this.cCB_DockPanelStart.TabIndex = 2;
            this.cCB_DockPanelStart.ColorChanged += new ColorComboTestApp.ColorChangedHandler(this.cCB_DockPanelStart_ColorChanged);
            // 
            // cB_InActiveVerlauf
            // 
            this.cB_InActiveVerlauf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_InActiveVerlauf.Font = standardFont;
            this.cB_InActiveVerlauf.FormattingEnabled = true;
            this.cB_InActiveVerlauf.Items.AddRange(new object[] {
            "Vertikal",
            "Horizontal",
            "Vorwärts Diagonal",
            "Rückwärts Diagonal"});
            this.cB_InActiveVerlauf.Location = new System.Drawing.Point(16, 24);
            this.cB_InActiveVerlauf.Name = "cB_InActiveVerlauf";
            this.cB_InActiveVerlauf.Size = new System.Drawing.Size(136, 21);
            this.cB_InActiveVerlauf.TabIndex = 11;
            this.cB_InActiveVerlauf.SelectedIndexChanged += new System.EventHandler(this.cB_InActiveVerlauf_SelectedIndexChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.cB_InActiveVerlauf);
            this.groupBox8.Font = standardFont;
            this.groupBox8.ForeColor = System.Drawing.Color.Black;
            this.groupBox8.Location = new System.Drawing.Point(416, 24);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(176, 56);
            this.groupBox8.TabIndex = 13;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Verlauf:";
            // 
            // groupBox7
            // 
            this.groupBox7.AutoSize = true;
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Controls.Add(this.groupBox9);
            this.groupBox7.Font = standardFont;
            this.groupBox7.ForeColor = System.Drawing.Color.Navy;
            this.groupBox7.Location = new System.Drawing.Point(31, 241);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(608, 99);
            this.groupBox7.TabIndex = 17;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Inaktive Registerkarte:";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label7);
            this.groupBox9.Controls.Add(this.cB_InActiveText);
            this.groupBox9.Controls.Add(this.cCB_InActiveStart);
            this.groupBox9.Controls.Add(this.cCB_InActiveEnd);
            this.groupBox9.Controls.Add(this.label8);
            this.groupBox9.Controls.Add(this.label9);
            this.groupBox9.Font = standardFont;
            this.groupBox9.ForeColor = System.Drawing.Color.Black;
            this.groupBox9.Location = new System.Drawing.Point(8, 24);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(392, 56);
            this.groupBox9.TabIndex = 12;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Farbe:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = standardFont;
            this.label7.Location = new System.Drawing.Point(240, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Vordergrund:";
            // 
            // cB_InActiveText
            // 
            this.cB_InActiveText.Extended = true;
            this.cB_InActiveText.Font = standardFont;
            this.cB_InActiveText.Location = new System.Drawing.Point(312, 24);
            this.cB_InActiveText.Name = "cB_InActiveText";
            this.cB_InActiveText.SelectedColor = System.Drawing.Color.Black;
            this.cB_InActiveText.Size = new System.Drawing.Size(72, 24);
            this.cB_InActiveText.TabIndex = 6;
            this.cB_InActiveText.ColorChanged += new ColorComboTestApp.ColorChangedHandler(this.cCB_DockPanelStart_ColorChanged);
            // 
            // cCB_InActiveStart
            // 
            this.cCB_InActiveStart.Extended = true;
            this.cCB_InActiveStart.Font = standardFont;
            this.cCB_InActiveStart.Location = new System.Drawing.Point(40, 24);
            this.cCB_InActiveStart.Name = "cCB_InActiveStart";
            this.cCB_InActiveStart.SelectedColor = System.Drawing.Color.Black;
            this.cCB_InActiveStart.Size = new System.Drawing.Size(72, 24);
            this.cCB_InActiveStart.TabIndex = 2;
            this.cCB_InActiveStart.ColorChanged += new ColorComboTestApp.ColorChangedHandler(this.cCB_DockPanelStart_ColorChanged);
            // 
            // cCB_InActiveEnd
            // 
            this.cCB_InActiveEnd.Extended = true;
            this.cCB_InActiveEnd.Font = standardFont;
            this.cCB_InActiveEnd.Location = new System.Drawing.Point(160, 24);
            this.cCB_InActiveEnd.Name = "cCB_InActiveEnd";
            this.cCB_InActiveEnd.SelectedColor = System.Drawing.Color.Black;
            this.cCB_InActiveEnd.Size = new System.Drawing.Size(72, 24);
            this.cCB_InActiveEnd.TabIndex = 5;
            this.cCB_InActiveEnd.ColorChanged += new ColorComboTestApp.ColorChangedHandler(this.cCB_DockPanelStart_ColorChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = standardFont;
            this.label8.Location = new System.Drawing.Point(8, 29);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Start:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = standardFont;
            this.label9.Location = new System.Drawing.Point(128, 29);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "Ende:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = standardFont;
            this.label5.Location = new System.Drawing.Point(240, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Vordergrund:";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.cB_ActiveText);
            this.groupBox6.Controls.Add(this.cCB_ActiveStart);
            this.groupBox6.Controls.Add(this.cCB_ActiveEnd);
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Font = standardFont;
            this.groupBox6.ForeColor = System.Drawing.Color.Black;
            this.groupBox6.Location = new System.Drawing.Point(8, 24);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(392, 56);
            this.groupBox6.TabIndex = 12;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Farbe:";
            // 
            // cB_ActiveText
            // 
            this.cB_ActiveText.Extended = true;
            this.cB_ActiveText.Font = standardFont;
            this.cB_ActiveText.Location = new System.Drawing.Point(312, 24);
            this.cB_ActiveText.Name = "cB_ActiveText";
            this.cB_ActiveText.SelectedColor = System.Drawing.Color.Black;
            this.cB_ActiveText.Size = new System.Drawing.Size(72, 24);
            this.cB_ActiveText.TabIndex = 6;
            this.cB_ActiveText.ColorChanged += new ColorComboTestApp.ColorChangedHandler(this.cCB_DockPanelStart_ColorChanged);
            // 
            // cCB_ActiveStart
            // 
            this.cCB_ActiveStart.Extended = true;
            this.cCB_ActiveStart.Font = standardFont;
            this.cCB_ActiveStart.Location = new System.Drawing.Point(40, 24);
            this.cCB_ActiveStart.Name = "cCB_ActiveStart";
            this.cCB_ActiveStart.SelectedColor = System.Drawing.Color.Black;
            this.cCB_ActiveStart.Size = new System.Drawing.Size(72, 24);
            this.cCB_ActiveStart.TabIndex = 2;
            this.cCB_ActiveStart.ColorChanged += new ColorComboTestApp.ColorChangedHandler(this.cCB_DockPanelStart_ColorChanged);
            // 
            // cCB_ActiveEnd
            // 
            this.cCB_ActiveEnd.Extended = true;
            this.cCB_ActiveEnd.Font = standardFont;
            this.cCB_ActiveEnd.Location = new System.Drawing.Point(160, 24);
            this.cCB_ActiveEnd.Name = "cCB_ActiveEnd";
            this.cCB_ActiveEnd.SelectedColor = System.Drawing.Color.Black;
            this.cCB_ActiveEnd.Size = new System.Drawing.Size(72, 24);
            this.cCB_ActiveEnd.TabIndex = 5;
            this.cCB_ActiveEnd.ColorChanged += new ColorComboTestApp.ColorChangedHandler(this.cCB_DockPanelStart_ColorChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = standardFont;
            this.label1.Location = new System.Drawing.Point(8, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Start:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = standardFont;
            this.label4.Location = new System.Drawing.Point(128, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Ende:";
            // 
            // cB_ActiveVerlauf
            // 
            this.cB_ActiveVerlauf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_ActiveVerlauf.Font = standardFont;
            this.cB_ActiveVerlauf.FormattingEnabled = true;
            this.cB_ActiveVerlauf.Items.AddRange(new object[] {
            "Vertikal",
            "Horizontal",
            "Vorwärts Diagonal",
            "Rückwärts Diagonal"});
            this.cB_ActiveVerlauf.Location = new System.Drawing.Point(16, 24);
            this.cB_ActiveVerlauf.Name = "cB_ActiveVerlauf";
            this.cB_ActiveVerlauf.Size = new System.Drawing.Size(136, 21);
            this.cB_ActiveVerlauf.TabIndex = 11;
            this.cB_ActiveVerlauf.SelectedIndexChanged += new System.EventHandler(this.cB_ActiveVerlauf_SelectedIndexChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cB_ActiveVerlauf);
            this.groupBox5.Font = standardFont;
            this.groupBox5.ForeColor = System.Drawing.Color.Black;
            this.groupBox5.Location = new System.Drawing.Point(416, 24);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(176, 56);
            this.groupBox5.TabIndex = 13;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Verlauf:";
            // 
            // cB_Verlauf
            // 
            this.cB_Verlauf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_Verlauf.Font = standardFont;
            this.cB_Verlauf.FormattingEnabled = true;
            this.cB_Verlauf.Items.AddRange(new object[] {
            "Vertikal",
            "Horizontal",
            "Vorwärts Diagonal",
            "Rückwärts Diagonal"});
            this.cB_Verlauf.Location = new System.Drawing.Point(16, 24);
            this.cB_Verlauf.Name = "cB_Verlauf";
            this.cB_Verlauf.Size = new System.Drawing.Size(136, 21);
            this.cB_Verlauf.TabIndex = 11;
            this.cB_Verlauf.SelectedIndexChanged += new System.EventHandler(this.cB_Verlauf_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cB_Verlauf);
            this.groupBox3.Font = standardFont;
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(416, 24);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(176, 56);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Verlauf:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cCB_ForeColor);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.cCB_DockPanelStart);
            this.groupBox2.Controls.Add(this.cCB_DockPanelEnd);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Font = standardFont;
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.Location = new System.Drawing.Point(8, 24);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(392, 56);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Farbe:";
            // 
            // cCB_ForeColor
            // 
            this.cCB_ForeColor.Extended = true;
            this.cCB_ForeColor.Font = standardFont;
            this.cCB_ForeColor.ForeColor = System.Drawing.Color.Black;
            this.cCB_ForeColor.Location = new System.Drawing.Point(312, 24);
            this.cCB_ForeColor.Name = "cCB_ForeColor";
            this.cCB_ForeColor.SelectedColor = System.Drawing.Color.Black;
            this.cCB_ForeColor.Size = new System.Drawing.Size(72, 24);
            this.cCB_ForeColor.TabIndex = 9;
            this.cCB_ForeColor.ColorChanged += new ColorComboTestApp.ColorChangedHandler(this.cCB_DockPanelStart_ColorChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = standardFont;
            this.label6.Location = new System.Drawing.Point(240, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Vordergrund:";
            // 
            // cCB_DockPanelEnd
            // 
            this.cCB_DockPanelEnd.Extended = true;
            this.cCB_DockPanelEnd.Font = standardFont;
            this.cCB_DockPanelEnd.Location = new System.Drawing.Point(160, 24);
            this.cCB_DockPanelEnd.Name = "cCB_DockPanelEnd";
            this.cCB_DockPanelEnd.SelectedColor = System.Drawing.Color.Black;
            this.cCB_DockPanelEnd.Size = new System.Drawing.Size(72, 24);
            this.cCB_DockPanelEnd.TabIndex = 5;
            this.cCB_DockPanelEnd.ColorChanged += new ColorComboTestApp.ColorChangedHandler(this.cCB_DockPanelStart_ColorChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = standardFont;
            this.label2.Location = new System.Drawing.Point(8, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Start:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = standardFont;
            this.label3.Location = new System.Drawing.Point(128, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Ende:";
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Font = standardFont;
            this.groupBox1.ForeColor = System.Drawing.Color.Navy;
            this.groupBox1.Location = new System.Drawing.Point(31, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(608, 99);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Registerleiste:";
            // 
            // groupBox4
            // 
            this.groupBox4.AutoSize = true;
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.groupBox6);
            this.groupBox4.Font = standardFont;
            this.groupBox4.ForeColor = System.Drawing.Color.Navy;
            this.groupBox4.Location = new System.Drawing.Point(31, 137);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(608, 99);
            this.groupBox4.TabIndex = 16;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Aktive Registerkarte:";
            // 
            // bnt_Uebernehmen
            // 
            this.bnt_Uebernehmen.ForeColor = System.Drawing.Color.Black;
            this.bnt_Uebernehmen.Image = ((System.Drawing.Image)(resources.GetObject("bnt_Uebernehmen.Image")));
            this.bnt_Uebernehmen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnt_Uebernehmen.Location = new System.Drawing.Point(663, 73);
            this.bnt_Uebernehmen.Name = "bnt_Uebernehmen";
            this.bnt_Uebernehmen.Size = new System.Drawing.Size(168, 56);
            this.bnt_Uebernehmen.TabIndex = 13;
            this.bnt_Uebernehmen.Text = "Übernehmen";
            this.bnt_Uebernehmen.UseVisualStyleBackColor = true;
            this.bnt_Uebernehmen.Click += new System.EventHandler(this.bnt_Uebernehmen_Click);
            // 
            // bnt_Abbrechen
            // 
            this.bnt_Abbrechen.Image = ((System.Drawing.Image)(resources.GetObject("bnt_Abbrechen.Image")));
            this.bnt_Abbrechen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnt_Abbrechen.Location = new System.Drawing.Point(663, 233);
            this.bnt_Abbrechen.Name = "bnt_Abbrechen";
            this.bnt_Abbrechen.Size = new System.Drawing.Size(168, 56);
            this.bnt_Abbrechen.TabIndex = 18;
            this.bnt_Abbrechen.Text = "Rückgängig";
            this.bnt_Abbrechen.UseVisualStyleBackColor = true;
            this.bnt_Abbrechen.Click += new System.EventHandler(this.bnt_Abbrechen_Click);
            // 
            // bnt_Grundeinstellung
            // 
            this.bnt_Grundeinstellung.Image = ((System.Drawing.Image)(resources.GetObject("bnt_Grundeinstellung.Image")));
            this.bnt_Grundeinstellung.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnt_Grundeinstellung.Location = new System.Drawing.Point(663, 153);
            this.bnt_Grundeinstellung.Name = "bnt_Grundeinstellung";
            this.bnt_Grundeinstellung.Size = new System.Drawing.Size(168, 56);
            this.bnt_Grundeinstellung.TabIndex = 15;
            this.bnt_Grundeinstellung.Text = "Grundeinstellung";
            this.bnt_Grundeinstellung.UseVisualStyleBackColor = true;
            this.bnt_Grundeinstellung.Click += new System.EventHandler(this.bnt_Grundeinstellung_Click);
            // 
            // frm_Colors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 510);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bnt_Uebernehmen);
            this.Controls.Add(this.bnt_Abbrechen);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.bnt_Grundeinstellung);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Font = standardFont;
            this.KeyPreview = true;
            this.Name = "frm_Colors";
            this.ShowInTaskbar = false;
            this.Text = "Layout";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Color_FormClosing);
            this.Load += new System.EventHandler(this.frm_Color_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_Colors_KeyDown);
            this.groupBox8.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ColorComboTestApp.ColorComboBox cCB_DockPanelStart;
        private System.Windows.Forms.ComboBox cB_InActiveVerlauf;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label7;
        private ColorComboTestApp.ColorComboBox cB_InActiveText;
        private ColorComboTestApp.ColorComboBox cCB_InActiveStart;
        private ColorComboTestApp.ColorComboBox cCB_InActiveEnd;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox6;
        private ColorComboTestApp.ColorComboBox cB_ActiveText;
        private ColorComboTestApp.ColorComboBox cCB_ActiveStart;
        private ColorComboTestApp.ColorComboBox cCB_ActiveEnd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cB_ActiveVerlauf;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox cB_Verlauf;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private ColorComboTestApp.ColorComboBox cCB_ForeColor;
        private System.Windows.Forms.Label label6;
        private ColorComboTestApp.ColorComboBox cCB_DockPanelEnd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button bnt_Uebernehmen;
        private System.Windows.Forms.Button bnt_Abbrechen;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button bnt_Grundeinstellung;
    }
}
