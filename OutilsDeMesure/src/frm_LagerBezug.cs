/*
 * Asks whether a withdrawal is made with or without stock and hands the answer to the owning entry
 * form as one of two fixed strings before closing; F1 opens its help topic instead.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OutilsDeMesure
{
	/// <summary>
	/// Dialog that reports the chosen withdrawal mode back to the owning frm_NewEntnahme through
	/// _Status, then closes itself.
	/// </summary>
	public class frm_LagerBezug : Form
	{
		/// <summary>
		/// Set once by the constructor and used by both click handlers to report the user's choice.
		/// </summary>
		private frm_NewEntnahme _frmNewEntnahme;

		private IContainer components;

		private Button bnt_ohneLagerbezug;

		private Button bnt_mitLagerbezug;

		public frm_LagerBezug(frm_NewEntnahme _thisPointer)
		{
			this._frmNewEntnahme = _thisPointer;
			this.InitializeComponent();
		}

		private void frm_LagerBezug_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F1)
			{
				// A fresh settings object is built on each F1 press to look up the help file path.
				RBSettings _RBS = new RBSettings();
				string _File = _RBS._HelpFile();
				// F1 opens this help topic; KeyPreview is set in InitializeComponent so the form
				// sees the key before any button does.
				Help.ShowHelp(this, _File, "48_Versandanweisunganlegen.htm");
			}
		}

		private void bnt_ohneLagerbezug_Click(object sender, EventArgs e)
		{
			// The exact string passed here is what the owner receives, so it must match what
			// _Status expects.
			this._frmNewEntnahme._Status("ohne Lagerbezug");
			// Close runs only after _Status returns, so the owner already holds the answer when
			// this dialog goes away.
			base.Close();
		}

		private void bnt_mitLagerbezug_Click(object sender, EventArgs e)
		{
			this._frmNewEntnahme._Status("mit Lagerbezug");
			base.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frm_LagerBezug));
			this.bnt_mitLagerbezug = new Button();
			this.bnt_ohneLagerbezug = new Button();
			base.SuspendLayout();
			this.bnt_mitLagerbezug.BackgroundImageLayout = ImageLayout.Center;
			this.bnt_mitLagerbezug.Image = (Image)componentResourceManager.GetObject("bnt_mitLagerbezug.Image");
			this.bnt_mitLagerbezug.ImageAlign = ContentAlignment.MiddleLeft;
			this.bnt_mitLagerbezug.Location = new Point(256, 32);
			this.bnt_mitLagerbezug.Name = "bnt_mitLagerbezug";
			this.bnt_mitLagerbezug.Size = new Size(192, 72);
			this.bnt_mitLagerbezug.TabIndex = 1;
			this.bnt_mitLagerbezug.Text = "mit Lagerbezug";
			this.bnt_mitLagerbezug.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.bnt_mitLagerbezug.UseVisualStyleBackColor = true;
			this.bnt_mitLagerbezug.Click += new EventHandler(this.bnt_mitLagerbezug_Click);
			this.bnt_ohneLagerbezug.BackgroundImageLayout = ImageLayout.Center;
			this.bnt_ohneLagerbezug.Image = (Image)componentResourceManager.GetObject("bnt_ohneLagerbezug.Image");
			this.bnt_ohneLagerbezug.ImageAlign = ContentAlignment.MiddleLeft;
			this.bnt_ohneLagerbezug.Location = new Point(16, 32);
			this.bnt_ohneLagerbezug.Name = "bnt_ohneLagerbezug";
			this.bnt_ohneLagerbezug.Size = new Size(192, 72);
			this.bnt_ohneLagerbezug.TabIndex = 0;
			this.bnt_ohneLagerbezug.Text = "ohne Lagerbezug";
			this.bnt_ohneLagerbezug.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.bnt_ohneLagerbezug.UseVisualStyleBackColor = true;
			this.bnt_ohneLagerbezug.Click += new EventHandler(this.bnt_ohneLagerbezug_Click);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(460, 118);
			base.Controls.Add(this.bnt_mitLagerbezug);
			base.Controls.Add(this.bnt_ohneLagerbezug);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frm_LagerBezug";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Lagerbezug?";
			base.KeyDown += new KeyEventHandler(this.frm_LagerBezug_KeyDown);
			base.ResumeLayout(false);
		}
	}
}
