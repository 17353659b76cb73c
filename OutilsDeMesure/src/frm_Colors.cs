/*
 * Lets the user set start, end and text colours and a gradient direction for three groups of the
 * main window's docking tabs, then hands them to mdi_Main and keeps them in the current user's
 * registry. The nine colour boxes and three gradient lists sit in two index-aligned arrays whose
 * order also fixes the order of the snapshot, default and registry values. Loading reads the
 * registry into the controls and snapshots them. Every colour edit, gradient change and button
 * press then ends in cCB_DockPanelStart_ColorChanged, which compares the current state with that
 * snapshot and with the defaults to enable or disable the three buttons. Closing while Übernehmen
 * is enabled asks whether to save.
 */
#region

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using ColorComboTestApp;
using Microsoft.Win32;
using WeifenLuo.WinFormsUI.Docking;

#endregion

namespace OutilsDeMesure
{
    public partial class frm_Colors : DockContent
    {
        #region declaration

        /// <summary>
        /// Receives the chosen colours and gradient modes through _Color, _ActiveColor and
        /// _InActiveColor.
        /// </summary>
        private mdi_Main _Hauptfenster;

        /// <summary>
        /// Gradient modes for the tab bar, the active tab and the inactive tabs. They are set only
        /// by the SelectedIndexChanged handlers, and by _Grundeinstellung for _verlauf.
        /// </summary>
        private LinearGradientMode _verlauf;
        private LinearGradientMode _ActiveVerlauf;
        private LinearGradientMode _InActiveVerlauf;

        /// <summary>
        /// Index-aligned: 0–2 are tab bar start, end and text; 3–5 are the active tab; 6–8 are the
        /// inactive tab. The combo array holds tab bar, active and inactive, in that order.
        /// </summary>
        ColorComboBox[] _ArrayColorBox;
        ComboBox[] _ArrayComboBox;

        /// <summary>
        /// Gradient texts taken at load, and the texts read on each state check. They are compared
        /// with SequenceEqual to detect gradient edits.
        /// </summary>
        string[] _ArrayComboTextStart;
        string[] _ArrayComboTextAktuell;

        /// <summary>
        /// Three ARGB sets in the colour-box order: the colours at load, the colours at the latest
        /// state check, and the fixed defaults.
        /// </summary>
        int[] _arrayOriginal;
        int[] _arrayRunning;
        int[] _arrayGrundeinstellung;

        /// <summary>
        /// Maps a gradient list's display text to a LinearGradientMode.
        /// </summary>
        RBSettings _Gradient = new RBSettings();

        #endregion

        #region Konstruktor

        public frm_Colors(mdi_Main _mdi_Main)
        {
            InitializeComponent();

            _Hauptfenster = _mdi_Main;
            // Must run after InitializeComponent, otherwise the arrays would hold null controls;
            // the loops below rely on the index order shown here.
            _ArrayColorBox = new[] {cCB_DockPanelStart, cCB_DockPanelEnd, cCB_ForeColor, cCB_ActiveStart, cCB_ActiveEnd, cB_ActiveText,
            cCB_InActiveStart, cCB_InActiveEnd, cB_InActiveText};
            _ArrayComboBox = new[] {cB_Verlauf, cB_ActiveVerlauf, cB_InActiveVerlauf };

            _ArrayComboTextStart = new string[3];
            _ArrayComboTextAktuell = new string[3];

            _arrayOriginal = new int[9];
            _arrayRunning = new int[9];
            _arrayGrundeinstellung = new int[9];
        }

        #endregion

        #region private

        /// <summary>
        /// Restores the built-in default colours in the nine boxes and pushes them straight to the
        /// main window. The caller saves them afterwards.
        /// </summary>
        private void _Grundeinstellung()
        {
            try
            {
                // All three groups are pushed with this vertical mode. Setting the lists to index
                // 0 afterwards raises SelectedIndexChanged when the index changes, which resets
                // each group's own mode field.
                _verlauf = LinearGradientMode.Vertical;

                _GrundeinstellungEinlesen();

                for (int i = 0; i < 9; i++)
                {
                    _ArrayColorBox[i].SelectedColor = Color.FromArgb(_arrayGrundeinstellung[i]);
                    _ArrayColorBox[i].Refresh();
                }
                
                _Hauptfenster._Color(Color.FromArgb(_arrayGrundeinstellung[0]),Color.FromArgb(_arrayGrundeinstellung[1]),
                Color.FromArgb(_arrayGrundeinstellung[2]), _verlauf);
                _Hauptfenster._ActiveColor(Color.FromArgb(_arrayGrundeinstellung[3]),Color.FromArgb(_arrayGrundeinstellung[4]),
                Color.FromArgb(_arrayGrundeinstellung[5]), _verlauf);
                _Hauptfenster._InActiveColor(Color.FromArgb(_arrayGrundeinstellung[6]),Color.FromArgb(_arrayGrundeinstellung[7]),
                Color.FromArgb(_arrayGrundeinstellung[8]), _verlauf);

                cB_Verlauf.SelectedIndex = 0;
                cB_ActiveVerlauf.SelectedIndex = 0;
                cB_InActiveVerlauf.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_C.1", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the default table. Example: index 0 is Color.FromArgb(128, 255, 255) with alpha
        /// 255, so ToArgb gives 0xFF80FFFF, which is -8323073 as a signed int.
        /// </summary>
        private void _GrundeinstellungEinlesen()
        {
            try
            {
                _arrayGrundeinstellung[0] = Color.FromArgb(128, 255, 255).ToArgb();
                _arrayGrundeinstellung[1] = Color.FromArgb(0, 0, 64).ToArgb();
                _arrayGrundeinstellung[2] = Color.FromArgb(224, 224, 224).ToArgb();
                _arrayGrundeinstellung[3] = Color.FromArgb(192, 255, 192).ToArgb();
                _arrayGrundeinstellung[4] = Color.FromArgb(255, 128, 255).ToArgb();
                _arrayGrundeinstellung[5] = Color.FromArgb(0, 0, 0).ToArgb();
                _arrayGrundeinstellung[6] = Color.FromArgb(224, 224, 224).ToArgb();
                _arrayGrundeinstellung[7] = Color.FromArgb(192, 255, 192).ToArgb();
                _arrayGrundeinstellung[8] = Color.FromArgb(0, 0, 64).ToArgb();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_C.2", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes each colour as a signed ARGB int and each gradient as its display text under
        /// three subkeys. Load reads back these same value names.
        /// </summary>
        private void _EinstellungenSpeichern()
        {
            try
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DockPanel", "Start", cCB_DockPanelStart.SelectedColor.ToArgb());
                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DockPanel", "End", cCB_DockPanelEnd.SelectedColor.ToArgb());
                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DockPanel", "ForeColor", cCB_ForeColor.SelectedColor.ToArgb());
                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\\DockPanel", "Verlauf", cB_Verlauf.Text);

                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\ActiveRegister", "Start", cCB_ActiveStart.SelectedColor.ToArgb());
                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\ActiveRegister", "End", cCB_ActiveEnd.SelectedColor.ToArgb());
                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\ActiveRegister", "ForeColor", cB_ActiveText.SelectedColor.ToArgb());
                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\ActiveRegister", "Verlauf", cB_ActiveVerlauf.Text);

                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\InActiveRegister", "Start", cCB_InActiveStart.SelectedColor.ToArgb());
                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\InActiveRegister", "End", cCB_InActiveEnd.SelectedColor.ToArgb());
                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\InActiveRegister", "ForeColor", cB_InActiveText.SelectedColor.ToArgb());
                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\InActiveRegister", "Verlauf", cB_InActiveVerlauf.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_C.3", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Form

        private void frm_Color_Load(object sender, EventArgs e)
        {
            try
            {
                // Missing values fall back to 0 for colours and "Vertikal" for gradients.
                // Convert.ToInt32 reads back the ints stored by _EinstellungenSpeichern.
                int DockPanelStart = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DockPanel", "Start", 0));
                int DockPanelEnd = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DockPanel", "End", 0));
                int DockPanelForeColor = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DockPanel", "ForeColor", 0));
                string DockPanelVerlauf = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DockPanel", "Verlauf", "Vertikal"));

                int ActiveStart = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\ActiveRegister", "Start", 0));
                int ActiveEnd = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\ActiveRegister", "End", 0));
                int ActiveForeColor = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\ActiveRegister", "ForeColor", 0));
                string ActiveVerlauf = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\ActiveRegister", "Verlauf", "Vertikal"));

                int InActiveStart = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\InActiveRegister", "Start",0));
                int InActiveEnd = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\InActiveRegister", "End", 0));
                int InActiveForeColor = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\InActiveRegister", "ForeColor", 0));
                string InActiveVerlauf = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\InActiveRegister", "Verlauf", "Vertikal"));

                cCB_DockPanelStart.SelectedColor = Color.FromArgb(DockPanelStart);
                cCB_DockPanelEnd.SelectedColor = Color.FromArgb(DockPanelEnd);
                cCB_ForeColor.SelectedColor = Color.FromArgb(DockPanelForeColor);
                cCB_ActiveStart.SelectedColor = Color.FromArgb(ActiveStart);
                cCB_ActiveEnd.SelectedColor = Color.FromArgb(ActiveEnd);
                cB_ActiveText.SelectedColor = Color.FromArgb(ActiveForeColor);
                cCB_InActiveStart.SelectedColor = Color.FromArgb(InActiveStart);
                cCB_InActiveEnd.SelectedColor = Color.FromArgb(InActiveEnd);
                cB_InActiveText.SelectedColor = Color.FromArgb(InActiveForeColor);

                // The snapshot is taken before the gradient lists are set, because setting them
                // raises SelectedIndexChanged, whose state check already compares against this
                // array.
                for (int i = 0; i < 9; i++)
                {
                    _arrayOriginal[i] = _ArrayColorBox[i].SelectedColor.ToArgb();
                }

                // Only the four list item texts are accepted. Any other stored text falls back to
                // index 0 (vertical) instead of leaving the list without a selection.
                if (DockPanelVerlauf == "Vertikal" || DockPanelVerlauf == "Horizontal" || DockPanelVerlauf == "Vorwärts Diagonal" ||
                DockPanelVerlauf == "Rückwärts Diagonal")
                { cB_Verlauf.Text = DockPanelVerlauf; }
                else { cB_Verlauf.SelectedIndex = 0; }

                if (ActiveVerlauf == "Vertikal" || ActiveVerlauf == "Horizontal" || ActiveVerlauf == "Vorwärts Diagonal" ||
                ActiveVerlauf == "Rückwärts Diagonal")
                { cB_ActiveVerlauf.Text = ActiveVerlauf; }
                else { cB_ActiveVerlauf.SelectedIndex = 0; }

                if (InActiveVerlauf == "Vertikal" || InActiveVerlauf == "Horizontal" || InActiveVerlauf == "Vorwärts Diagonal" ||
                InActiveVerlauf == "Rückwärts Diagonal")
                { cB_InActiveVerlauf.Text = InActiveVerlauf; }
                else { cB_InActiveVerlauf.SelectedIndex = 0; }

                // The gradient snapshot must follow the list assignments so that it records what
                // the lists actually show.
                for (int i = 0; i < 3; i++)
                {
                    _ArrayComboTextStart[i] = _ArrayComboBox[i].Text;
                }

                // A final state check against the complete snapshots. With nothing changed yet, it
                // disables Übernehmen and Rückgängig.
                cCB_DockPanelStart_ColorChanged(sender, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_C.4", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// An enabled Übernehmen button is the only sign of unapplied changes. Yes applies and
        /// closes, No closes without saving, and Cancel keeps the form open.
        /// </summary>
        private void frm_Color_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bnt_Uebernehmen.Enabled)
            {
                DialogResult dr = MessageBox.Show("Möchten Sie die Änderungen speichern?", "Outils de Mesuer 2020",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

                if (dr == DialogResult.Yes) { bnt_Uebernehmen_Click(sender, e); }
                if (dr == DialogResult.No) { e.Cancel = false; }
                if (dr == DialogResult.Cancel) { e.Cancel = true; }
            }
        }

        /// <summary>
        /// Receives F1 even when a child control has focus because the designer sets KeyPreview. It
        /// opens a fixed help topic in the file named by RBSettings.
        /// </summary>
        private void frm_Colors_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                RBSettings rbHelp = new RBSettings();
                string HelpFilePath = rbHelp._HelpFile();
                Help.ShowHelp(this, HelpFilePath, @"71_LayoutF5.htm");
            }
        }

        #endregion

        #region ComboBox

        /// <summary>
        /// Each gradient list updates only its own mode field; the new mode reaches the main window
        /// only through Übernehmen.
        /// </summary>
        private void cB_Verlauf_SelectedIndexChanged(object sender, EventArgs e)
        {
            _verlauf = _Gradient.Verlauf(cB_Verlauf.Text);
            cCB_DockPanelStart_ColorChanged(sender, null);
        }

        private void cB_ActiveVerlauf_SelectedIndexChanged(object sender, EventArgs e)
        {
            _ActiveVerlauf = _Gradient.Verlauf(cB_ActiveVerlauf.Text);
            cCB_DockPanelStart_ColorChanged(sender, null);
        }

        private void cB_InActiveVerlauf_SelectedIndexChanged(object sender, EventArgs e)
        {
            _InActiveVerlauf = _Gradient.Verlauf(cB_InActiveVerlauf.Text);
            cCB_DockPanelStart_ColorChanged(sender, null);
        }

        #endregion

        #region Button

        /// <summary>
        /// Shared state check used by every colour box, gradient list and button. It ignores e, so
        /// callers pass null.
        /// </summary>
        private void cCB_DockPanelStart_ColorChanged(object sender, ColorChangeArgs e)
        {
            try
            {
                // The sender is a Button only when a button click routes here. Its name lets
                // Übernehmen and Grundeinstellung disable themselves after acting.
                Button _button = sender as Button;
                string btn = String.Empty;

                if (_button != null) { btn = _button.Name; }

                bool OldCombo;

                for (int i = 0; i < 3; i++)
                {
                    _ArrayComboTextAktuell[i] = _ArrayComboBox[i].Text;
                }

                // Any gradient text that differs from its load-time text counts as a change.
                OldCombo = _ArrayComboTextAktuell.SequenceEqual(_ArrayComboTextStart);

                for (int i = 0; i < 9; i++)
                {
                    _arrayRunning[i] = _ArrayColorBox[i].SelectedColor.ToArgb();
                }

                // Refills the defaults before comparing, so the comparison always uses the fixed
                // table.
                _GrundeinstellungEinlesen();

                // The load-time snapshot is not updated by Übernehmen. After an apply, Rückgängig
                // stays enabled and can still return to the colours shown at load.
                if (!_arrayRunning.SequenceEqual(_arrayOriginal) || !OldCombo) 
                {
                    bnt_Abbrechen.Enabled = true;
                    // After Übernehmen or Grundeinstellung the state is already applied and saved,
                    // so Übernehmen is disabled even though it differs from the snapshot.
                    if (btn == "bnt_Uebernehmen" || btn == "bnt_Grundeinstellung")  {bnt_Uebernehmen.Enabled = false;}
                    else { bnt_Uebernehmen.Enabled = true; }
                }
                else
                {
                    bnt_Abbrechen.Enabled = false;
                    bnt_Uebernehmen.Enabled = false;
                }

                // Only the nine colours are compared with the defaults. A gradient that differs
                // from vertical alone leaves Grundeinstellung disabled when the colours match the
                // defaults.
                if (!_arrayRunning.SequenceEqual(_arrayGrundeinstellung))
                {
                    if (btn == "bnt_Grundeinstellung") { bnt_Grundeinstellung.Enabled = false; }
                    else { bnt_Grundeinstellung.Enabled = true; }
                
                }
                else { bnt_Grundeinstellung.Enabled = false; }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_C.5", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Applies the three colour groups with their own gradient modes, saves them, then rechecks
        /// with this button as sender so Übernehmen disables itself.
        /// </summary>
        private void bnt_Uebernehmen_Click(object sender, EventArgs e)
        {
            try
            {
                _Hauptfenster._Color(cCB_DockPanelStart.SelectedColor, cCB_DockPanelEnd.SelectedColor, cCB_ForeColor.SelectedColor, _verlauf);
                _Hauptfenster._ActiveColor(cCB_ActiveStart.SelectedColor, cCB_ActiveEnd.SelectedColor, cB_ActiveText.SelectedColor, _ActiveVerlauf);
                _Hauptfenster._InActiveColor(cCB_InActiveStart.SelectedColor, cCB_InActiveEnd.SelectedColor, cB_InActiveText.SelectedColor, _InActiveVerlauf);
                _EinstellungenSpeichern();
                cCB_DockPanelStart_ColorChanged(sender, null);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_C.6", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The confirmation defaults to No. On Yes the defaults are applied, saved and rechecked
        /// with this button as sender, which disables both Grundeinstellung and Übernehmen.
        /// </summary>
        private void bnt_Grundeinstellung_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Möchten Sie die ''Outils de Mesuer 2020'' auf Grundeinstellung zurücksetzen?", "Grundeinstellung", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this._Grundeinstellung();
                this._EinstellungenSpeichern();
                cCB_DockPanelStart_ColorChanged(sender, null);
            }
        }

        /// <summary>
        /// Undoes to the state captured at load, not to the last applied state.
        /// </summary>
        private void bnt_Abbrechen_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < 9; i++)
                {
                    _ArrayColorBox[i].SelectedColor = Color.FromArgb(_arrayOriginal[i]);
                    _ArrayColorBox[i].Refresh();
                }

                // Setting Text raises SelectedIndexChanged where the item changes, which restores
                // the matching gradient mode fields before they are applied.
                for (int i = 0; i < 3; i++)
                {
                    _ArrayComboBox[i].Text = _ArrayComboTextStart[i];
                }

                // Applies and saves the restored values. The following recheck then finds
                // everything equal to the snapshot and disables Übernehmen and Rückgängig.
                this.bnt_Uebernehmen_Click(sender, e);
                this.cCB_DockPanelStart_ColorChanged(sender, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_C.7", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
