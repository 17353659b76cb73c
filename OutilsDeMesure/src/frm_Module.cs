/*
 * Builds a dockable side panel, limited to the left or right edge, whose buttons forward to
 * window-opening methods on the main window passed into the constructor. Each button handler
 * catches any exception and shows its message in a box whose caption carries a number from 1.0 to
 * 1.5 for the handler that failed. The caller hands over a user name and access key through
 * Schluessel_Uebergeben, and the Shown handler then uses the key to enable or disable the
 * user-management button. Painting writes the panel's width and dock state to the current user's
 * registry, and F1 opens a help page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Microsoft.Win32;

namespace OutilsDeMesure
{
    public class frm_Module : DockContent
    {
        /// <summary>
        /// Set once in the constructor and used by every button handler, so each handler's catch
        /// block also reports any failure inside the main window's method.
        /// </summary>
        private mdi_Main MainWindow;
        string _Benutzer;
        /// <summary>
        /// Access level read only by frm_Module_Shown. Any value other than 1, 2 or 3, including
        /// the default 0 when no key was passed, leaves bnt_Benutzer as the designer created it,
        /// which is enabled.
        /// </summary>
        int _Key;

        private IContainer components;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        internal Button bnt_Werkzeuge;
        internal Button bnt_Spezialwerkzeuge;
        internal Button bnt_Versandanweisung;
        internal Button bnt_Layout;
        internal Button bnt_Benutzer;
        
        public frm_Module(mdi_Main _thisMain)
        {
            MainWindow = _thisMain;
            InitializeComponent();
        }

        /// <summary>
        /// Stores the user name and access key; frm_Module_Shown reads _Key, so this must be called
        /// before the panel is first shown.
        /// </summary>
        internal void Schluessel_Uebergeben(string BenutzerName, int Schluessel)
        {
            try
            {
                _Benutzer = BenutzerName;
                _Key = Schluessel;
            }
            catch 
            {
            }
            
        }

        /// <summary>
        /// Öffnet das Werkzeugfenster wasdas Gleiche ist wie auf die Schaltfläche im Hauptfenster zu drücken.
        /// </summary>
        private void bnt_Werkzeuge_Click(Object sender, EventArgs e)
        {
            try
            {
                MainWindow.ToolWindow();
                
            }
            catch (Exception f)
            {
                // The caption number tells which handler failed: 1.0 tools, 1.1 special tools, 1.2
                // shipping instructions, 1.3 users, 1.4 layout, 1.5 registry save.
                MessageBox.Show(f.Message, "Fehler in der Anwendung.../frm_Module 1.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Öffnet das Spezialwerkzeugefenster wasdas Gleiche ist wie auf die Schaltfläche im Hauptfenster zu drücken.
        /// </summary>
        private void bnt_Spezialwerkzeuge_Click(Object sender, EventArgs e)
        {
            try
            {
                MainWindow.SpezialWindow();
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, "Fehler in der Anwendung.../frm_Module 1.1", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Öffnet das Versandanweisungsfenster wasdas Gleiche ist wie auf die Schaltfläche im Hauptfenster zu drücken.
        /// </summary>
        private void bnt_Versandanweisung_Click(Object sender, EventArgs e)
        {
            try
            {
                MainWindow.VAWindow();
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, "Fehler in der Anwendung.../frm_Module 1.2", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Schaltet die Benutzerverwaltung je nach Berechtigungsstufe frei.
        /// </summary>
        private void frm_Module_Shown(System.Object sender, System.EventArgs e)
        {
            // Shown fires only the first time the form is displayed, so a key changed afterwards
            // does not update the button. Example: key 2 disables bnt_Benutzer and key 3 enables
            // it.
            if (_Key == 1)
            {
                bnt_Benutzer.Enabled = false;
            }
            if (_Key == 2)
            {
                bnt_Benutzer.Enabled = false;
            }
            if (_Key == 3)
            {
                bnt_Benutzer.Enabled = true;
            }
        }

        /// <summary>
        /// Öffnet das Benutzerfenster wasdas Gleiche ist wie auf die Schaltfläche im Hauptfenster zu drücken.
        /// </summary>
        private void bnt_Benutzer_Click(Object sender, EventArgs e)
        {
            try
            {
                MainWindow.UserWindow();
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, "Fehler in der Anwendung.../frm_Module 1.3", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
         }

        /// <summary>
        /// Öffnet das Layoutfenster wasdas Gleiche ist wie auf die Schaltfläche im Hauptfenster zu drücken.
        /// </summary>
        private void bnt_Layout_Click(Object sender, EventArgs e)
        {
            try
            {
                MainWindow.LayoutWindow();
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, "Fehler in der Anwendung.../frm_Module 1.4", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Mit diesem Ereignis wird die Einstellung der Schnellwahlleiste in der Windows Registry gespeichert..
        /// </summary>
        private void frm_Module_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Paint runs on every repaint, so these values are rewritten each time the panel
                // redraws. SetValue creates the key path if it is absent. Width is stored as a
                // number, and the DockState enum is stored as its name string.
                Registry.SetValue("HKEY_CURRENT_USER\\ValdeTix\\OutilsDeMesure\\SetModulWindow", "Width", this.Width);
                Registry.SetValue("HKEY_CURRENT_USER\\ValdeTix\\OutilsDeMesure\\SetModulWindow", "DockState", this.DockState);
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, "Fehler in der Anwendung.../frm_Module 1.5", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm_Module_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so the form receives F1 even while one of
            // its buttons has focus.
            if (e.KeyCode == Keys.F1)
            {
                //Nachschlagewerk im HTML Format
                RBSettings RBSetting = new RBSettings();
                string HelpFile = RBSetting._HelpFile();
                // Opens the named topic inside the help file whose path RBSettings supplies.
                Help.ShowHelp(this, HelpFile, "12_SchnellwahlleisteModule.htm");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stacks the buttons at x 28 and y 32, 128, 224, 360 and 488, with thin black separator
        /// lines at y 328 and 456. The left-and-right anchors make the buttons and lines stretch
        /// with the panel's width. Event handlers are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_Module));
            this.bnt_Werkzeuge = new Button();
            this.pictureBox2 = new PictureBox();
            this.bnt_Layout = new Button();
            this.pictureBox1 = new PictureBox();
            this.bnt_Spezialwerkzeuge = new Button();
            this.bnt_Benutzer = new Button();
            this.bnt_Versandanweisung = new Button();
            ((ISupportInitialize)this.pictureBox2).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            this.bnt_Werkzeuge.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.bnt_Werkzeuge.ForeColor = Color.Black;
            this.bnt_Werkzeuge.Image = (Image)resources.GetObject("bnt_Werkzeuge.Image");
            this.bnt_Werkzeuge.ImageAlign = ContentAlignment.TopCenter;
            this.bnt_Werkzeuge.Location = new Point(28, 32);
            this.bnt_Werkzeuge.Name = "bnt_Werkzeuge";
            this.bnt_Werkzeuge.Size = new Size(123, 74);
            this.bnt_Werkzeuge.TabIndex = 31;
            this.bnt_Werkzeuge.Text = "Prüflinge";
            this.bnt_Werkzeuge.TextAlign = ContentAlignment.BottomCenter;
            this.bnt_Werkzeuge.UseVisualStyleBackColor = true;
            this.bnt_Werkzeuge.Click += new EventHandler(this.bnt_Werkzeuge_Click);
            this.pictureBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pictureBox2.BackColor = Color.Black;
            this.pictureBox2.Location = new Point(26, 456);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(130, 3);
            this.pictureBox2.TabIndex = 36;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.UseWaitCursor = true;
            this.bnt_Layout.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.bnt_Layout.BackgroundImageLayout = ImageLayout.Zoom;
            this.bnt_Layout.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.bnt_Layout.ForeColor = Color.Black;
            this.bnt_Layout.Image = (Image)resources.GetObject("bnt_Layout.Image");
            this.bnt_Layout.ImageAlign = ContentAlignment.TopCenter;
            this.bnt_Layout.Location = new Point(28, 488);
            this.bnt_Layout.Name = "bnt_Layout";
            this.bnt_Layout.Size = new Size(123, 74);
            this.bnt_Layout.TabIndex = 34;
            this.bnt_Layout.Text = "Layout";
            this.bnt_Layout.TextAlign = ContentAlignment.BottomCenter;
            this.bnt_Layout.UseVisualStyleBackColor = true;
            this.bnt_Layout.Click += new EventHandler(this.bnt_Layout_Click);
            this.pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pictureBox1.BackColor = Color.Black;
            this.pictureBox1.Location = new Point(26, 328);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(130, 3);
            this.pictureBox1.TabIndex = 35;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.UseWaitCursor = true;
            this.bnt_Spezialwerkzeuge.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.bnt_Spezialwerkzeuge.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.bnt_Spezialwerkzeuge.ForeColor = Color.Black;
            this.bnt_Spezialwerkzeuge.Image = (Image)resources.GetObject("bnt_Spezialwerkzeuge.Image");
            this.bnt_Spezialwerkzeuge.ImageAlign = ContentAlignment.TopCenter;
            this.bnt_Spezialwerkzeuge.ImeMode = ImeMode.NoControl;
            this.bnt_Spezialwerkzeuge.Location = new Point(28, 128);
            this.bnt_Spezialwerkzeuge.Name = "bnt_Spezialwerkzeuge";
            this.bnt_Spezialwerkzeuge.Size = new Size(123, 74);
            this.bnt_Spezialwerkzeuge.TabIndex = 37;
            this.bnt_Spezialwerkzeuge.Text = "Spezialwerkzeuge";
            this.bnt_Spezialwerkzeuge.TextAlign = ContentAlignment.BottomCenter;
            this.bnt_Spezialwerkzeuge.UseVisualStyleBackColor = true;
            this.bnt_Spezialwerkzeuge.Click += new EventHandler(this.bnt_Spezialwerkzeuge_Click);
            this.bnt_Benutzer.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.bnt_Benutzer.ForeColor = Color.Black;
            this.bnt_Benutzer.Image = (Image)resources.GetObject("bnt_Benutzer.Image");
            this.bnt_Benutzer.ImageAlign = ContentAlignment.TopCenter;
            this.bnt_Benutzer.ImeMode = ImeMode.NoControl;
            this.bnt_Benutzer.Location = new Point(28, 360);
            this.bnt_Benutzer.Name = "bnt_Benutzer";
            this.bnt_Benutzer.Size = new Size(123, 74);
            this.bnt_Benutzer.TabIndex = 33;
            this.bnt_Benutzer.Text = "Benutzer";
            this.bnt_Benutzer.TextAlign = ContentAlignment.BottomCenter;
            this.bnt_Benutzer.UseVisualStyleBackColor = true;
            this.bnt_Benutzer.Click += new EventHandler(this.bnt_Benutzer_Click);
            this.bnt_Versandanweisung.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.bnt_Versandanweisung.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.bnt_Versandanweisung.ForeColor = Color.Black;
            this.bnt_Versandanweisung.Image = (Image)resources.GetObject("bnt_Versandanweisung.Image");
            this.bnt_Versandanweisung.ImageAlign = ContentAlignment.TopCenter;
            this.bnt_Versandanweisung.ImeMode = ImeMode.NoControl;
            this.bnt_Versandanweisung.Location = new Point(28, 224);
            this.bnt_Versandanweisung.Name = "bnt_Versandanweisung";
            this.bnt_Versandanweisung.Size = new Size(123, 74);
            this.bnt_Versandanweisung.TabIndex = 38;
            this.bnt_Versandanweisung.Text = "Versandanweisung";
            this.bnt_Versandanweisung.TextAlign = ContentAlignment.BottomCenter;
            this.bnt_Versandanweisung.UseVisualStyleBackColor = true;
            this.bnt_Versandanweisung.Click += new EventHandler(this.bnt_Versandanweisung_Click);
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(184, 631);
            this.Controls.Add(this.bnt_Versandanweisung);
            this.Controls.Add(this.bnt_Spezialwerkzeuge);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.bnt_Layout);
            this.Controls.Add(this.bnt_Benutzer);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.bnt_Werkzeuge);
            this.DockAreas = DockAreas.DockLeft | DockAreas.DockRight;
            this.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Module";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = " Module";
            this.Shown += new EventHandler(this.frm_Module_Shown);
            this.Paint += new PaintEventHandler(this.frm_Module_Paint);
            this.KeyDown += new KeyEventHandler(this.frm_Module_KeyDown);
            ((ISupportInitialize)this.pictureBox2).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
