/*
 * Shows a read-only news window, filled on load from the Newsflow.rtf file in the current working
 * directory, and opens a help topic when F1 is pressed. InitializeComponent builds the rich text
 * box and wires the Load and KeyDown handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using OutilsDeMesure;

namespace OutilsDeMesure
{
    public class frm_NewsFlow : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RichTextBox rtf_Box;

        public frm_NewsFlow()
        {
            InitializeComponent();
        }

        //laden des Formulars mit News
        private void frm_NewsFlow_Load(object sender, EventArgs e)
        {
            try
            {
                // The path is built from the process's current directory, not the executable's
                // folder, so the file is found only if the program was started from the right
                // place.
                string path = Environment.CurrentDirectory + "\\Newsflow.rtf";
                // If the file is missing, the box stays empty and no message is shown.
                if (File.Exists(path))
                {
                    rtf_Box.Visible = true;
                    rtf_Box.LoadFile(path, RichTextBoxStreamType.RichText);
                }
            }
            catch (Exception ex)
            {
                // Read or RTF format errors from LoadFile end up here as a message box, and the
                // form stays open.
                MessageBox.Show(ex.Message, "Fehler frm_News A1", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }

        }

        private void frm_NewsFlow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                // The help file path is read from a new RBSettings instance on every F1 press.
                RBSettings _Settings = new RBSettings();
                string helpFile = _Settings._HelpFile();
                Help.ShowHelp(this, helpFile, @"87_Newsflow.htm");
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
        /// KeyPreview is set so F1 reaches the form's KeyDown even while the read-only box has
        /// focus.
        /// </summary>
        private void InitializeComponent()
        {
            this.rtf_Box = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // rtf_Box
            // 
            this.rtf_Box.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.rtf_Box.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtf_Box.Location = new System.Drawing.Point(0, 0);
            this.rtf_Box.Name = "rtf_Box";
            this.rtf_Box.ReadOnly = true;
            this.rtf_Box.Size = new System.Drawing.Size(765, 481);
            this.rtf_Box.TabIndex = 1;
            this.rtf_Box.Text = "";
            // 
            // frm_NewsFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 480);
            this.Controls.Add(this.rtf_Box);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frm_NewsFlow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "News";
            this.Load += new System.EventHandler(this.frm_NewsFlow_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_NewsFlow_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
