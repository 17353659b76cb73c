/*
 * Lets the user pick, on four tabs, which fields' text-completion suggestions to erase, and
 * removes the matching registry subkeys under HKEY_CURRENT_USER. A click on the delete button
 * walks the four checked lists in a fixed order. Each list with at least one checked entry gets
 * its own yes/no confirmation and, on Yes, its own delete method, which maps each checked display
 * text to one or two subkey names. The select-all and unselect-all toolbar buttons share one
 * helper that sets every item's check state. Load and FormClosing share a registry key that holds
 * the window position and the last selected tab, so the dialog reopens where it was closed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace OutilsDeMesure
{
    public partial class frm_Delete : Form
    {

        /// <summary>
        /// Paths are relative to HKEY_CURRENT_USER; each field's suggestions live in a subkey named
        /// after its text box, which the delete methods remove as a whole tree; a subkey that was
        /// never written is passed over, so the other checked entries are still removed.
        /// </summary>
        private const string _RegVersandanweisung = @"ValdeTix\OutilsDeMesure\Window_VA";
        /// <summary>
        /// The subkey names that _Delete_Prueflinge appends to this path each start with MT_.
        /// </summary>
        private const string _RegPfadPrueflinge = @"ValdeTix\OutilsDeMesure\Window_Mess";
        /// <summary>
        /// Several subkey names here (txt_FilterNachname, txt_FilterNotiz and others) repeat those
        /// under the shipping path, but they live under a different window key, so clearing a field
        /// on one tab leaves the same-named field of the other tab untouched.
        /// </summary>
        private const string _RegPfadBaustellenversorgung = @"ValdeTix\OutilsDeMesure\frm_WeEn";
        /// <summary>
        /// This path sits under a different top-level key than the other three and than the window
        /// settings saved in FormClosing, so special-tool suggestions are removed from there.
        /// </summary>
        private const string _Reg_Spezialwerkzeuge = @"RB-Minerel\OutilsDeMesure\Window_SpecialTool";


        /// <summary>
        /// The item lists of all four CheckedListBoxes exist only after InitializeComponent, and
        /// the delete methods compare against exactly those item texts.
        /// </summary>
        public frm_Delete()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is set on the form, so F1 reaches this handler even while a list box or
        /// button has the focus.
        /// </summary>
        private void frm_Delete_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                // The help file path is fetched from RBSettings on each F1 press, and the topic
                // name is passed as the page to open inside it.
                RBSettings objRBSettings = new RBSettings();
                string HelpFile = objRBSettings._HelpFile();
                Help.ShowHelp(this, HelpFile, "72_TextvervollstndigunglschenStrgEntf.htm");
            }
        }

        /// <summary>
        /// The four lists are handled independently and in a fixed order (shipping, inspection
        /// items, site supply, special tools). With entries checked on three tabs the user sees
        /// three confirmations one after another, and answering No to one does not stop the others.
        /// </summary>
        private void bnt_Delete_Click(System.Object sender, System.EventArgs e)
        {
            //Versandanweisung
            if (cLB_Versandanweisung.CheckedItems.Count > 0)
            {
                // Clears an earlier "no selection" warning before the first confirmation; for
                // later lists the label is already empty.
                tSS_Info.Text = string.Empty;
                tSS_Info.Image = null;
                _Delete_Versandanweisung();
            }
            //Prüflinge
            if (cLB_Prueflinge.CheckedItems.Count > 0)
            {
                tSS_Info.Text = string.Empty;
                tSS_Info.Image = null;
                _Delete_Prueflinge();
            }
            //Baustellenversorgung
            if (cLB_Baustellenversorgung.CheckedItems.Count > 0)
            {
                tSS_Info.Text = string.Empty;
                tSS_Info.Image = null;
                _Delete_Baustellenversorgung();
            }
            // Spezialwerkzeuge
            if (cLB_Spezialwerkzeuge.CheckedItems.Count > 0) 
            {
                tSS_Info.Text = string.Empty;
                tSS_Info.Image = null;
                _Delete_Spezialwerkzeuge();
            }
            // da nichts markiert, Meldung
            if ((cLB_Versandanweisung.CheckedItems.Count == 0) & (cLB_Prueflinge.CheckedItems.Count == 0) & (cLB_Baustellenversorgung.CheckedItems.Count == 0) & (cLB_Spezialwerkzeuge.CheckedItems.Count == 0))
            {
                // Checked items stay checked after deleting, so this warning appears only when all
                // four lists were empty when the button was clicked; the non-short-circuit &
                // evaluates all four counts, giving the same result as && here.
                tSS_Info.Text = "  Sie haben keine Auswahl getroffen.";
                tSS_Info.Image = OutilsDeMesure.Properties.Resources.AttentionRed;
            }
        }

        /// <summary>
        /// Builds the confirmation text from the checked entries, then on Yes deletes the subkeys
        /// of each entry. For example, with "Auftrag" and "Notiz" checked, the box lists
        /// "Auftrag\nNotiz" under the plural question, and Yes removes txt_FilterAuftrag and
        /// txt_FilterNotiz.
        /// </summary>
        private void _Delete_Versandanweisung()
        {
            // Any exception from the message box or the registry ends the method silently: subkeys
            // already removed stay removed, the remaining checked entries in the loop are skipped,
            // and the user sees no message.
            try
            {
                // erstellt ein Array aller markierten Einträge
                string[] strArr = new string[cLB_Versandanweisung.CheckedItems.Count];
                string strDisplayText = string.Empty;
                // The copy into a string[] relies on every list item being a string, as the
                // designer adds them.
                cLB_Versandanweisung.CheckedItems.CopyTo(strArr, 0);
                string s = string.Join("\n", strArr);
                // One checked entry picks the singular wording and more than one picks the plural;
                // zero does not occur, because bnt_Delete_Click calls this only with at least one
                // entry checked.
                if (cLB_Versandanweisung.CheckedItems.Count == 1)
                {
                    strDisplayText = "Möchten Sie wirklich den u.g. Vorschlag der ''Textvervollständigung'' unwiderruflich löschen?\n\n";
                }
                else
                {
                    strDisplayText = "Möchten Sie wirklich alle u.g. Vorschläge der ''Textvervollständigung'' unwiderruflich löschen?\n\n";
                }
                // Button2 (No) is the default, so pressing Enter in the dialog deletes nothing.
                if (MessageBox.Show(strDisplayText + s, "Versandanweisung", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Matching uses the exact display text, so the strings below must stay
                    // identical to the designer's item list; an item whose text matches no branch
                    // is skipped without an error.
                    foreach (Object item in cLB_Versandanweisung.CheckedItems)
                    {
                        // löscht den markierten Eintrag aus der Registry
                        if (item.ToString() == "Va-Nr")
                        {
                            // One checked entry can stand for more than one text box; for Va-Nr
                            // two subkeys are removed, and in this list only this branch removes
                            // more than one.
                            Registry.CurrentUser.DeleteSubKeyTree(_RegVersandanweisung + "\\" + "txt_VANummer", false);
                            Registry.CurrentUser.DeleteSubKeyTree(_RegVersandanweisung + "\\" + "txt_FilterVA", false);
                        }
                        else if (item.ToString() == "Auftrag")
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(_RegVersandanweisung + "\\" + "txt_FilterAuftrag", false);
                        }
                        else if (item.ToString() == "Angelegt von")
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(_RegVersandanweisung + "\\" + "txt_FilterAngelegtVon", false);
                        }
                        else if (item.ToString() == "Angelegt am")
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(_RegVersandanweisung + "\\" + "txt_FilterAngelegtAm", false);
                        }
                        else if (item.ToString() == "Wrkzgnr")
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(_RegVersandanweisung + "\\" + "txt_FilterWrkzgnr", false);
                        }
                        else if (item.ToString() == "Bezeichnung")
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(_RegVersandanweisung + "\\" + "txt_FilterBezeichnung", false);
                        }
                        else if (item.ToString() == "Nachname")
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(_RegVersandanweisung + "\\" + "txt_FilterNachname", false);
                        }
                        else if (item.ToString() == "Lagerort")
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(_RegVersandanweisung + "\\" + "txt_FilterLagerort", false);
                        }
                        else if (item.ToString() == "Ort")
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(_RegVersandanweisung + "\\" + "txt_FilterOrt", false);
                        }
                        else if (item.ToString() == "Baustelle")
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(_RegVersandanweisung + "\\" + "txt_FilterBaustelle", false);
                        }
                        else if (item.ToString() == "Notiz")
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(_RegVersandanweisung + "\\" + "txt_FilterNotiz", false);
                        }
                    }
                }
            }
            catch
            {
                //(ignored)
            }
        }

        /// <summary>
        /// Same flow as _Delete_Versandanweisung, but with the inspection-item list, its own dialog
        /// caption and MT_-prefixed subkeys; "S/N" is the entry that removes two subkeys.
        /// </summary>
        private void _Delete_Prueflinge()
        {
            try
            {
                // erstellt ein Array aller markierten Einträge
                string[] strArr = new string[cLB_Prueflinge.CheckedItems.Count];
                string strDisplayText = string.Empty;
                cLB_Prueflinge.CheckedItems.CopyTo(strArr, 0);
                string s = string.Join("\n", strArr);
                if (cLB_Prueflinge.CheckedItems.Count == 1)
                {
                    strDisplayText = "Möchten Sie wirklich den u.g. Vorschlag der ''Textvervollständigung'' unwiderruflich löschen?\n\n";
                }
                else
                {
                    strDisplayText = "Möchten Sie wirklich alle u.g. Vorschläge der ''Textvervollständigung'' unwiderruflich löschen?\n\n";
                }
                if (MessageBox.Show(strDisplayText + s, "Prüflinge", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    foreach (Object item in cLB_Prueflinge.CheckedItems)
                    {
                        // löscht den markierten Eintrag aus der Registry
                        if (item.ToString() == "S/N")
                        {
                            // Both keys are removed for one checked "S/N"; if the first is absent
                            // the call returns without error and the second still runs.
                            Registry.CurrentUser.DeleteSubKeyTree(_RegPfadPrueflinge + "\\" + "MT_txt_SN", false);
                            Registry.CurrentUser.DeleteSubKeyTree(_RegPfadPrueflinge + "\\" + "MT_txt_FilterSN", false);
                        }
                        else if (item.ToString() == "Bezeichnung")
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(_RegPfadPrueflinge + "\\" + "MT_txt_FilterBezeichnung", false);
                        }
                        else if (item.ToString() == "Lehre")
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(_RegPfadPrueflinge + "\\" + "MT_txt_FilterLehre", false);
                        }
                        else if (item.ToString() == "Status")
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(_RegPfadPrueflinge + "\\" + "MT_txt_FilterStatus", false);
                        }
                        else if (item.ToString() == "Fällig am")
                        {
                            // The display text contains "ä" while the subkey name spells it "ae";
                            // the comparison uses the display text, so the umlaut must stay
                            // exactly as it is written in the designer list.
                            Registry.CurrentUser.DeleteSubKeyTree(_RegPfadPrueflinge + "\\" + "MT_txt_FilterFaelligAm", false);
                        }
                        else if (item.ToString() == "Lagerort")
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(_RegPfadPrueflinge + "\\" + "MT_txt_FilterLagerort", false);
                        }
                        else if (item.ToString() == "Verliehen an")
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(_RegPfadPrueflinge + "\\" + "MT_txt_FilterVerliehenAn", false);
                        }
                        else if (item.ToString() == "Notiz")
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(_RegPfadPrueflinge + "\\" + "MT_txt_FilterNotiz", false);
                        }
                    }
                }
            }
            catch
            {
                //(ignored)
            }
        }

        /// <summary>
        /// Same flow as the other delete methods, for the site-supply list; every checked entry
        /// here maps to exactly one subkey.
        /// </summary>
        private void _Delete_Baustellenversorgung()
        {
            try
            {
                // erstellt ein Array aller markierten Einträge
                string[] strArr = new string[cLB_Baustellenversorgung.CheckedItems.Count];
                string strDisplayText = string.Empty;
                cLB_Baustellenversorgung.CheckedItems.CopyTo(strArr, 0);
                string s = string.Join("\n", strArr);
                if (cLB_Baustellenversorgung.CheckedItems.Count == 1)
                {
                    strDisplayText = "Möchten Sie wirklich den u.g. Vorschlag der ''Textvervollständigung'' unwiderruflich löschen?\n\n";
                }
                else
                {
                    strDisplayText = "Möchten Sie wirklich alle u.g. Vorschläge der ''Textvervollständigung'' unwiderruflich löschen?\n\n";
                }
                if (MessageBox.Show(strDisplayText + s, "Baustellenversorgung", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    foreach (Object item in cLB_Baustellenversorgung.CheckedItems)
                    {
                        // löscht den markierten Eintrag aus der Registry
                        if (item.ToString() == "VA-Nr")
                        {
                            // This list spells the entry "VA-Nr" with a capital A, unlike "Va-Nr"
                            // on the shipping tab, and each method compares only against the
                            // spelling in its own list.
                            Registry.CurrentUser.DeleteSubKeyTree(_RegPfadBaustellenversorgung + "\\" + "txt_FilterVA", false);
                        }
                        else if (item.ToString() == "Nachname")
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(_RegPfadBaustellenversorgung + "\\" + "txt_FilterNachname", false);
                        }
                        else if (item.ToString() == "Wrkzgnr")
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(_RegPfadBaustellenversorgung + "\\" + "txt_FilterWrkzgnr", false);
                        }
                        else if (item.ToString() == "Bezeichnung")
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(_RegPfadBaustellenversorgung + "\\" + "txt_FilterBezeichnung", false);
                        }
                        else if (item.ToString() == "Baustelle")
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(_RegPfadBaustellenversorgung + "\\" + "txt_FilterBaustelle", false);
                        }
                        else if (item.ToString() == "Lagerort")
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(_RegPfadBaustellenversorgung + "\\" + "txt_FilterLagerort", false);
                        }
                        else if (item.ToString() == "Datum / Uhrzeit")
                        {
                            // The display text "Datum / Uhrzeit" maps to txt_FilterDatum; the
                            // spaces around the slash must match the designer item exactly.
                            Registry.CurrentUser.DeleteSubKeyTree(_RegPfadBaustellenversorgung + "\\" + "txt_FilterDatum", false);
                        }
                        else if (item.ToString() == "Notiz")
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(_RegPfadBaustellenversorgung + "\\" + "txt_FilterNotiz", false);
                        }
                    }
                }
            }
            catch
            {
                //(ignored)
            }
        }

        /// <summary>
        /// Same flow for the special-tool list, using the path in _Reg_Spezialwerkzeuge and
        /// ST_-prefixed subkeys; "Wrkzgnr" is the entry that removes two subkeys.
        /// </summary>
        private void _Delete_Spezialwerkzeuge()
        {
            try
            {
                // erstellt ein Array aller markierten Einträge
                string[] strArr = new string[cLB_Spezialwerkzeuge.CheckedItems.Count];
                string strDisplayText = string.Empty;
                cLB_Spezialwerkzeuge.CheckedItems.CopyTo(strArr, 0);
                string s = string.Join("\n", strArr);
                if (cLB_Spezialwerkzeuge.CheckedItems.Count == 1)
                {
                    strDisplayText = "Möchten Sie wirklich den u.g. Vorschlag der ''Textvervollständigung'' unwiderruflich löschen?\n\n";
                }
                else
                {
                    strDisplayText = "Möchten Sie wirklich alle u.g. Vorschläge der ''Textvervollständigung'' unwiderruflich löschen?\n\n";
                }
                if (MessageBox.Show(strDisplayText + s, "Spezialwerkzeuge", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    foreach (Object item in cLB_Spezialwerkzeuge.CheckedItems)
                    {
                        // löscht den markierten Eintrag aus der Registry
                        if (item.ToString() == "Wrkzgnr")
                        {
                            // ST_txt_Wrkzgnr and ST_txt_FilterWrkzgnr are removed together, so one
                            // checkbox clears the suggestions of two text boxes.
                            Registry.CurrentUser.DeleteSubKeyTree(_Reg_Spezialwerkzeuge + "\\" + "ST_txt_Wrkzgnr", false);
                            Registry.CurrentUser.DeleteSubKeyTree(_Reg_Spezialwerkzeuge + "\\" + "ST_txt_FilterWrkzgnr", false);
                        }
                        else if (item.ToString() == "Bezeichnung")
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(_Reg_Spezialwerkzeuge + "\\" + "ST_txt_FilterBezeichnung", false);
                        }
                        else if (item.ToString() == "Baureihe")
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(_Reg_Spezialwerkzeuge + "\\" + "ST_txt_FilterBaureihe", false);
                        }
                        else if (item.ToString() == "Geändert")
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(_Reg_Spezialwerkzeuge + "\\" + "ST_txt_FilterGeaendert", false);
                        }
                        else if (item.ToString() == "Lagerort")
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(_Reg_Spezialwerkzeuge + "\\" + "ST_txt_FilterLagerort", false);
                        }
                        else if (item.ToString() == "Notiz")
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(_Reg_Spezialwerkzeuge + "\\" + "ST_txt_FilterNotiz", false);
                        }
                    }
                }
            }
            catch
            {
                //(ignored)
            }
        }

        /// <summary>
        /// Each toolbar handler only passes its own list and the target state to
        /// CheckedListBoxChangeAllStates; the registry is not touched until the delete button is
        /// clicked.
        /// </summary>
        private void tSB_SelectAll_Versandanweisung_Click(object sender, EventArgs e)
        {
            CheckedListBoxChangeAllStates(cLB_Versandanweisung, true);
        }

        private void tSB_UnSelectAll_Versandanweisung_Click(object sender, EventArgs e)
        {
            CheckedListBoxChangeAllStates(cLB_Versandanweisung, false);
        }

        private void tSB_SelectAll_Baustellenversorgung_Click(object sender, EventArgs e)
        {
            CheckedListBoxChangeAllStates(cLB_Baustellenversorgung, true);
        }

        private void tSB_UnSelectAll_Baustellenversorgung_Click(object sender, EventArgs e)
        {
            CheckedListBoxChangeAllStates(cLB_Baustellenversorgung, false);
        }

        private void tSB_SelectAll_Prueflinge_Click(object sender, EventArgs e)
        {
            CheckedListBoxChangeAllStates(cLB_Prueflinge, true);
        }

        private void tSB_UnSelectAll_Prueflinge_Click(object sender, EventArgs e)
        {
            CheckedListBoxChangeAllStates(cLB_Prueflinge, false);
        }
        private void tSB_SelectAll_Spezialwerkzeuge_Click(object sender, EventArgs e)
        {
            CheckedListBoxChangeAllStates(cLB_Spezialwerkzeuge, true);
        }
        private void tSB_UnSelectAll_Spezialwerkzeuge_Click(object sender, EventArgs e)
        {
            CheckedListBoxChangeAllStates(cLB_Spezialwerkzeuge, false);
        }

        /// <summary>
        /// Sets each item by index from 0 to Items.Count − 1, so an empty list leaves the loop at
        /// once; an item that already has the target state keeps it.
        /// </summary>
        private void CheckedListBoxChangeAllStates(CheckedListBox clb, bool checkState)
        {
            for (int i = 0; i < clb.Items.Count; i++)
            {
                clb.SetItemChecked(i, checkState);
            }
        }

        /// <summary>
        /// Saves the window position and the selected tab on every close, whether through
        /// Abbrechen, the title bar or another route. Registry.SetValue creates the key when it
        /// does not exist yet, which is what lets Load find it next time.
        /// </summary>
        private void frm_Delete_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Left and Top are written as strings while RegCard is written as an integer; Load
            // reads all three back through Convert.ToInt32, which accepts both forms.
            Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\Delete\Window", "Left", this.Left.ToString());
            Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\Delete\Window", "Top", this.Top.ToString());
            Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\Delete\Window", "RegCard", tabControl1.SelectedIndex);
        }

        /// <summary>
        /// Restores the saved position and tab, and on a first run, with no saved key, centres the
        /// form over its parent with the first tab open.
        /// </summary>
        private void frm_Delete_Load(object sender, System.EventArgs e)
        {
            // rk is only tested for existence and closed again; its presence decides whether
            // the saved position is used at all.
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"ValdeTix\OutilsDeMesure\Delete\Window");
            // Registry.GetValue returns the given default (150 or 0) when the key exists but the
            // value does not, and null when the key itself is missing; Convert.ToInt32(null) gives
            // 0, but those zeros go unused because the else branch ignores them.
            int WindowTop = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\Delete\Window", "Top", 150));
            int WindowLeft = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\Delete\Window", "Left", 150));
            int RegCard = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\Delete\Window", "RegCard", 0));

            // A key written by FormClosing on an earlier run makes rk non-null. For example, a
            // stored Top "220", Left "310" and RegCard 2 place the form at (310, 220) with the
            // third tab open.
            if ((rk != null))
            {
                rk.Close();
                // Convert.ToInt16 requires each stored coordinate to fit in −32768..32767; a value
                // outside that range throws an OverflowException.
                this.Top = Convert.ToInt16(WindowTop);
                this.Left = Convert.ToInt16(WindowLeft);
                tabControl1.SelectedIndex = RegCard;
            }
            else
            {
                // StartPosition is already CenterParent from the designer, so this branch keeps
                // the centred start and only resets the tab.
                StartPosition = FormStartPosition.CenterParent;
                tabControl1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Closing here still raises FormClosing, so the position and tab are saved just as for any
        /// other way of closing.
        /// </summary>
        private void bnt_Abbrechen_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

    }
}
