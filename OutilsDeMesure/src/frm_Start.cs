/*
 * Gates access with a password dialog. Typing enables the start button, and pressing Enter or
 * clicking it compares the entry with a fixed string. A match sets the main window's _Zugang flag
 * to true and closes the dialog. A mismatch shows a stop message, clears the box and sets the flag
 * to false. Each handler catches its own exceptions and shows them in a message box titled with a
 * distinct code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OutilsDeMesure
{
	public class frm_Start : System.Windows.Forms.Form
	{
		/// <summary>
		/// Main window passed to the constructor; its _Zugang flag is the only outcome this dialog
		/// writes.
		/// </summary>
		private mdi_Main MainWindow;

	#region "Designer's Variables"
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txt_Kennwort;
		private System.Windows.Forms.Button bnt_Aendern;
		private System.ComponentModel.IContainer components;
	#endregion

		#region "Form's Procedures"

			public frm_Start(mdi_Main _thisMain)
			{
				MainWindow = _thisMain;
				InitializeComponent();
			}

		#endregion

		#region "Control's Events"

			private void bnt_Aendern_Click(object sender, System.EventArgs e)
			{
				try
				{
					if (txt_Kennwort.Text == "ADMIN_PASSWORD")
					{
						MainWindow._Zugang = true;
						this.Close();
					}
					else
					{
						System.Windows.Forms.MessageBox.Show("Das Kennwort ist falsch, bitte wiederholen Sie die Eingabe!","Falsches Kennwort",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Stop);
						// Clearing the box raises TextChanged, which disables the button again
						// until new input arrives.
						txt_Kennwort.Text = string.Empty;
						MainWindow._Zugang = false;
					}
				}
				catch(Exception f)
				{
					System.Windows.Forms.MessageBox.Show(f.Message, "Fehler in der Anwendung.../frm_Start 1.0", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
				}
			}

			private void txt_Kennwort_TextChanged(object sender, System.EventArgs e)
			{
				try
				{
					// The designer starts the button disabled, and this keeps it disabled while
					// the box is empty, so an empty entry cannot be submitted by click.
					if (txt_Kennwort.Text != string.Empty)
					{
						bnt_Aendern.Enabled = true;	
					}
					else
					{
						bnt_Aendern.Enabled = false;	
					}
				}
				catch(Exception f)
				{
					System.Windows.Forms.MessageBox.Show(f.Message, "Fehler in der Anwendung.../frm_Start 1.1", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
				}
			}
		
			private void txt_Kennwort_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
			{
				try
				{
					// Character 13 is Enter; marking it handled stops the text box processing it
					// further, then the button's check runs directly, even while the button is
					// disabled.
					if (e.KeyChar == (char)13)
					{
						e.Handled = true;
						bnt_Aendern_Click(sender, e);
					}
				}
				catch(Exception f)
				{
					System.Windows.Forms.MessageBox.Show(f.Message, "Fehler in der Anwendung.../frm_Start 1.2", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
				}
			}
		#endregion

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Start));
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Kennwort = new System.Windows.Forms.TextBox();
            this.bnt_Aendern = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Bookman Old Style", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(16, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kennwort:";
            // 
            // txt_Kennwort
            // 
            this.txt_Kennwort.BackColor = System.Drawing.SystemColors.Info;
            this.txt_Kennwort.Font = new System.Drawing.Font("Bookman Old Style", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Kennwort.ForeColor = System.Drawing.Color.Navy;
            this.txt_Kennwort.Location = new System.Drawing.Point(96, 44);
            this.txt_Kennwort.MaxLength = 15;
            this.txt_Kennwort.Name = "txt_Kennwort";
            this.txt_Kennwort.PasswordChar = '*';
            this.txt_Kennwort.Size = new System.Drawing.Size(152, 22);
            this.txt_Kennwort.TabIndex = 1;
            this.txt_Kennwort.TextChanged += new System.EventHandler(this.txt_Kennwort_TextChanged);
            this.txt_Kennwort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Kennwort_KeyPress);
            // 
            // bnt_Aendern
            // 
            this.bnt_Aendern.Enabled = false;
            this.bnt_Aendern.Image = ((System.Drawing.Image)(resources.GetObject("bnt_Aendern.Image")));
            this.bnt_Aendern.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnt_Aendern.Location = new System.Drawing.Point(16, 80);
            this.bnt_Aendern.Name = "bnt_Aendern";
            this.bnt_Aendern.Size = new System.Drawing.Size(232, 32);
            this.bnt_Aendern.TabIndex = 36;
            this.bnt_Aendern.Text = "Starten";
            this.bnt_Aendern.UseVisualStyleBackColor = true;
            this.bnt_Aendern.Click += new System.EventHandler(this.bnt_Aendern_Click);
            // 
            // frm_Start
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 123);
            this.Controls.Add(this.bnt_Aendern);
            this.Controls.Add(this.txt_Kennwort);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Start";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Admin Kennwort";
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		#endregion
	}
}
