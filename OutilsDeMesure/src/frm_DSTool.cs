/*
 * Copies a database file to a backup path the user can choose, either GZip-compressing it or
 * copying it unchanged, on a background thread so the form stays responsive. The constructor reads
 * the source path from the per-user registry and builds a timestamped file name. Load and the
 * folder button put the full target path into labl_Sicherung, and DoWork reads the path from
 * there. The backup button starts DoWork on a new thread, which reports progress through
 * InvokeSetLoopValue on the UI thread; at 100 that method confirms success, stores the path and
 * closes the form. Cancelling or closing the form aborts the worker, and its abort handler deletes
 * the partial target file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.IO.Compression;
using System.Threading;
using WeifenLuo.WinFormsUI.Docking;
using Microsoft.Win32;

namespace OutilsDeMesure
{
    public partial class frm_DSTool : DockContent
    {
        #region Variablen /Delegate
		/// <summary>
		/// Matches InvokeSetLoopValue so the worker thread can pass a progress value to it through
		/// Control.Invoke.
		/// </summary>
		private delegate void InvokeDelegate(int value);
		/// <summary>
		/// Source database path, read once from the registry in the constructor and opened by
		/// DoWork.
		/// </summary>
		private string _quelldatei;
		/// <summary>
		/// Target path, taken from labl_Sicherung when DoWork starts; the abort handlers delete
		/// this file.
		/// </summary>
		private string _kompDatei;
		private byte[] _fileBytes;
		private DateTime _saveDate;
		private string _datum;
		private string _zeit;
		private Thread _newThread;
		/// <summary>
		/// Convert.ToString turns a null from Registry.GetValue (missing key) into an empty string,
		/// so callers only need to test for empty.
		/// </summary>
		private string _PfadVorgabe = System.Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure", "DBSaveToolPfad", ""));
        /// <summary>
        /// Proposed file name; bnt_Pfad_Click appends it to the chosen folder with its extension
        /// swapped.
        /// </summary>
        private string _vorSchlag = string.Empty;
		/// <summary>
		/// Either ".zip" or ".mdb"; cB_packen_CheckedChanged switches it, and both are four
		/// characters long, which the path trimming there relies on.
		/// </summary>
		private string _dateiEndung = ".zip";
		/// <summary>
		/// These streams are fields so the abort handlers can close them when the worker is
		/// interrupted mid-copy.
		/// </summary>
		private FileStream _quellStrm = null;
		private FileStream _zielStrm = null;
		private GZipStream _compStrm = null;
		#endregion
		#region Public Methoden

        public frm_DSTool()
        {
            InitializeComponent();
            _quelldatei = System.Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\UsersDatabase", "PlaceOfDBTool", ""));
            _kompDatei = string.Empty;
            _fileBytes = null;
            _saveDate = DateTime.Now;
            _datum = _saveDate.ToString("MM-dd-yyyy");
            // "HH" is the 24-hour clock, so 21:15 and 09:15 give different names.
            _zeit = _saveDate.ToString("HH-mm");
            // A Thread object can only be started once, so the backup button makes a new one for
            // each run.
            _newThread = new Thread(this.DoWork);
            // Date and time are taken once here, so every name built during this form's lifetime
            // carries the time the form was opened.
            _vorSchlag = "RBOdM14T" + _datum + "-" + _zeit + _dateiEndung;
        }
        #endregion
        #region Form

        private void frm_DSTool_Load(object sender, EventArgs e)
        {
            try
            {
                string PfadAbfrage = System.Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure", "DBSaveToolPfad", ""));

                // An empty stored folder means none has been chosen yet, so the target goes into
                // the process's current directory instead.
                if (PfadAbfrage == string.Empty)
                {
                    labl_Sicherung.Text = System.IO.Directory.GetCurrentDirectory() + "\\RBOdM14T" + _datum + "-" + _zeit + _dateiEndung;
                }
                else
                {
                    labl_Sicherung.Text = PfadAbfrage + "\\RBOdM14T" + _datum + "-" + _zeit + _dateiEndung;
                }
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message, "Fehler frm_DST A1", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            
        }
        private void frm_DSTool_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // ThreadState.Running excludes threads that are unstarted or finished, so closing
                // before or after a backup aborts nothing.
                if (_newThread.ThreadState == ThreadState.Running)
                {
                    _newThread.Abort();
                }
            }
            catch (ThreadStateException)
            {
                System.Windows.Forms.MessageBox.Show("Die Datensicherung wurde durch den Benutzer abgebrochen! ! !", "Vorgang abgebrochen! ! !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _quellStrm.Close();
                _zielStrm.Close();
                System.IO.File.Delete(_kompDatei);
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message, "Fehler frm_DST A2", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
            }
            
        }
        // Form KeyDown
        private void frm_DSTool_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 opens the help file that RBSettings names, at this tool's topic page.
            if (e.KeyCode == Keys.F1)
            {
                RBSettings Set = new RBSettings();
                string Helppath = Set._HelpFile();
                Help.ShowHelp(this, Helppath, @"78_DBWerkezeugeF9.htm");
            }
        }
        #endregion
		#region Private Methoden
        /// <summary>
        /// Runs on the worker thread. With compression on, the whole source is read into one byte
        /// array and written through the GZip stream (progress 89, then 100). Without it, both
        /// streams are closed straight away (FileMode.Create has already left an empty target) and
        /// File.Copy overwrites that target.
        /// </summary>
        private void DoWork()
        {
            try
            {
                // The target path is whatever the label shows when the work starts; the label is
                // read on the UI thread.
                _kompDatei = InvokeRequired ? (string)Invoke(new Func<string>(() => labl_Sicherung.Text)) : labl_Sicherung.Text;
                _quellStrm = new FileStream(_quelldatei, FileMode.Open);
                _zielStrm = new FileStream(_kompDatei, FileMode.Create);
                // The GZipStream wraps _zielStrm and, by default, closes it when it is closed itself.
                _compStrm = new GZipStream(_zielStrm, CompressionMode.Compress);

                if (cB_packen.Checked == true)
                {
                    // The array holds the entire source file in memory, so its size equals the
                    // source length.
                    _fileBytes = new byte[System.Convert.ToUInt32(_quellStrm.Length)];
                    _quellStrm.Read(_fileBytes, 0, _fileBytes.Length);
                    _quellStrm.Close();

                    // 89 marks the read as done; only 100, the progress bar's Maximum, triggers
                    // the success path.
                    InvokeSetLoopValue(89);

                    _compStrm.Write(_fileBytes, 0, _fileBytes.Length);
                    _compStrm.Flush();
                    _compStrm.Close();
                    _zielStrm.Close();

                    InvokeSetLoopValue(100);
                }
                else
                {
                    _quellStrm.Close();
                    _zielStrm.Close();

                    InvokeSetLoopValue(89);

                    // The third argument allows overwriting the empty file FileMode.Create just
                    // made.
                    System.IO.File.Copy(_quelldatei, _kompDatei, true);

                    InvokeSetLoopValue(100);
                }

            }
            catch (ThreadAbortException)
            {
                // Reached when bnt_Abbrechen_Click or FormClosing aborts this thread; the partial
                // file is removed and the form closed through the -1 signal.
                System.Windows.Forms.MessageBox.Show("Die Datensicherung wurde durch den Benutzer abgebrochen! ! !", "Vorgang abgebrochen! ! !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _quellStrm.Close();
                _zielStrm.Close();
                System.IO.File.Delete(_kompDatei);
                InvokeSetLoopValue(-1); // Close Method
            }
            catch (Exception Err)
            {
                // Prefers the inner exception's message when there is one.
                string Meldung = Err.InnerException != null ? Err.InnerException.Message : Err.Message;
                MessageBox.Show(Meldung, "Fehler frm_DST A3", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                // The source stays open when the target cannot be created; it is closed here.
                if (_quellStrm != null) _quellStrm.Close();
                if (_zielStrm != null) _zielStrm.Close();
            }
        }
        /// <summary>
        /// Called from both threads: off the UI thread it re-invokes itself synchronously through
        /// Invoke, so the else branch always runs on the UI thread.
        /// </summary>
        private void InvokeSetLoopValue(int value)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new InvokeDelegate(this.InvokeSetLoopValue), new object[] { value });
                }
                else
                {
                    // -1 is the abort signal and closes the form without touching the progress
                    // bar.
                    if (value == -1)
                    {
                        this.Close();
                    }
                    else
                    {
                        pB_Save.Value = value;

                        // The designer sets no Maximum, so it keeps the ProgressBar default of
                        // 100, and only InvokeSetLoopValue(100) lands here.
                        if (pB_Save.Value == pB_Save.Maximum)
                        {
                            MessageBox.Show("Die Datensicherung wurde erfolgreich durchgeführt!", "Datensicherung mit Erfolg beendet!", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            // Stores the full file path under "DBSaveTool", a separate value from
                            // the folder stored under "DBSaveToolPfad".
                            Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure", "DBSaveTool", labl_Sicherung.Text);
                            bnt_Abbrechen.Enabled = false;
                            bnt_Datensicherung.Enabled = true;
                            this.Close();
                        }
                    }
                }
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message, "Fehler frm_DST A4", MessageBoxButtons.OK,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1);
            }
           
        }    
        #endregion
        #region Control Click
		// Datensicherung
        private void bnt_Datensicherung_Click(object sender, EventArgs e)
        {
            try
            {
                // No is the default button, so pressing Enter does not start a backup.
                DialogResult Abfrage = MessageBox.Show("Möchten Sie die Datensicherung jetzt durchführen?", "Datensicherung erstellen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (Abfrage == DialogResult.Yes)
                {
                    GC.Collect();
                    bnt_Abbrechen.Enabled = true;
                    bnt_Datensicherung.Enabled = false;
                    // A new Thread each run, since a started Thread cannot be restarted.
                    _newThread = new Thread(this.DoWork);
                    _newThread.Priority = ThreadPriority.Normal;
                    _newThread.Start();
                    Thread.Sleep(100);                    
                }
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message, "Fehler frm_DST A5", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

		// Abbruch
        private void bnt_Abbrechen_Click(object sender, EventArgs e)
        {
            try
            {
                // Buttons and progress are reset before the abort, so the form is ready for
                // another run.
                bnt_Abbrechen.Enabled = false;
                bnt_Datensicherung.Enabled = true;
                pB_Save.Value = 0;
                // The ThreadAbortException is raised on the worker, whose handler does the cleanup
                // and closes the form.
                _newThread.Abort();
            }
            catch (ThreadAbortException)
            {
                _quellStrm.Close();
                _zielStrm.Close();
                System.IO.File.Delete(_kompDatei);
                this.Close();
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message, "Fehler frm_DST A6", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

		// Pfad
        private void bnt_Pfad_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
                folderBrowserDialog1.Description = "Pfad suchen...";

                // The starting folder comes from the registry value read at construction.
                if (_PfadVorgabe != string.Empty && _PfadVorgabe != null)
                {
                    folderBrowserDialog1.SelectedPath = _PfadVorgabe;
                }
                else
                {
                    folderBrowserDialog1.SelectedPath = Environment.CurrentDirectory;
                }

                if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    // The file name is the one proposed at construction, so its timestamp is the
                    // time the form was opened, not the time the folder was chosen. Its extension
                    // follows the compression checkbox.
                    string Pfad = folderBrowserDialog1.SelectedPath + "\\" + Path.ChangeExtension(_vorSchlag, _dateiEndung);
                    labl_Sicherung.Text = Pfad;
                    // Saves only the folder; Load reads it back next time to rebuild the target
                    // path.
                    Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure", "DBSaveToolPfad", folderBrowserDialog1.SelectedPath);
                }
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message, "Fehler frm_DST A7", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion
        #region Sonstige Methoden

        /// <summary>
        /// The designer starts the backup button disabled, so it becomes usable only once Load or
        /// the folder button puts a path in this label.
        /// </summary>
        private void labl_Sicherung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (labl_Sicherung.Text != string.Empty)
                {
                    bnt_Datensicherung.Enabled = true;
                }
                else
                {
                    bnt_Datensicherung.Enabled = false;
                }
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message, "Fehler frm_DST A8", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion

        private void cB_packen_CheckedChanged(object sender, EventArgs e)
        {
            string Pfad = labl_Sicherung.Text;
            // Drops the last four characters, the current extension, e.g. "D:\Backup\name.zip"
            // becomes "D:\Backup\name" and then gets ".mdb". This relies on the label holding a
            // path ending in a four-character extension, as Load and bnt_Pfad_Click set it.
            Pfad = Pfad.Remove(Pfad.Length - 4, 4);

            if (cB_packen.Checked == true)
            {
                labl_Sicherung.Text = Pfad + ".zip";
                _dateiEndung = ".zip";
            }
            else
            {
                labl_Sicherung.Text = Pfad + ".mdb";
                _dateiEndung = ".mdb";
            }
        }     
    }
}
