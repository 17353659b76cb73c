/*
 * Copies a database file from the current directory to a target file, either GZip-compressed or as
 * a plain copy, on a background thread. The constructor fixes the source path and a timestamped
 * file name, and Load turns these into the target path shown in labl_Sicherung. That label text is
 * the shared state: it enables the backup button, checkbox and folder changes rewrite it, and
 * DoWork reads it back as the output path. DoWork reports progress through InvokeSetLoopValue on
 * the UI thread; reaching 100 stores the target in the registry and closes the form, while -1
 * closes it after an abort.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace OutilsDeMesure
{
    public partial class frm_DSUser : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private string _quelldatei;
        private string _kompDatei;
        private byte[] _fileBytes;
        private DateTime _saveDate;
        private string _datum;
        private string _zeit;
        private Thread _newThread;
        private string _dateiEndung;
        /// <summary>
        /// Read once, when the form is created. Convert.ToString turns a null from a missing key
        /// into an empty string, so both a missing key and a missing value count as "no stored
        /// folder".
        /// </summary>
        private readonly string _PfadVorgabe = Convert.ToString(Registry.GetValue("HKEY_CURRENT_USER\\RB-Minerel\\OutilsDeMesure", "DBSaveUserPfad", ""));
        private string _vorSchlag = string.Empty;
        /// <summary>
        /// The three streams are fields so that the abort and error handlers can close the ones
        /// DoWork opened.
        /// </summary>
        private FileStream _quellStrm;
        private FileStream _zielStrm;
        private GZipStream _compStrm;

        public frm_DSUser()
        {
            InitializeComponent();
            // The timestamp is taken once here, so every name this form instance builds shares the
            // same date and time.
            _quelldatei = Environment.CurrentDirectory + @"\Benutzer2014A.mdb";
            _kompDatei = string.Empty;
            _fileBytes = null;
            _saveDate = DateTime.Now;
            _datum = _saveDate.ToString("MM-dd-yyyy");
            _zeit = _saveDate.ToString("HH-mm");
            // A Thread object can be started only once, so the backup button makes a new one for
            // each run.
            _newThread = new Thread(DoWork);
            _dateiEndung = ".zip";
            _quellStrm = null;
            _zielStrm = null;
            _compStrm = null;
            // Default file name: prefix, month-day-year, "-", hour-minute, then the extension,
            // which is ".zip" at this point.
            _vorSchlag = string.Concat("RBOdM14U", _datum, "-", _zeit, _dateiEndung);
        }

        private void frm_DSUser_Load(object sender, EventArgs e)
        {
            try
            {
                // Without a stored folder, the target falls back to the working directory. Setting
                // the label here also fires labl_Sicherung_TextChanged, which enables the backup
                // button that the designer leaves disabled.
                if (_PfadVorgabe == string.Empty)
                {
                    labl_Sicherung.Text = System.IO.Directory.GetCurrentDirectory() + @"\" + "RBOdM14U" + _datum + "-" + _zeit + _dateiEndung;
                }
                else
                {
                    labl_Sicherung.Text = _PfadVorgabe + @"\" + "RBOdM14U" + _datum + "-" + _zeit + _dateiEndung;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler frm_DSU A1", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void frm_DSUser_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Abort is only attempted while the worker reports Running.
                if (_newThread.ThreadState == System.Threading.ThreadState.Running)
                {
                    _newThread.Abort();
                }
            }
            catch (ThreadStateException)
            {
                MessageBox.Show("Die Datensicherung wurde durch den Benutzer abgebrochen! ! !", "Vorgang abgebrochen! ! !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _quellStrm.Close();
                _zielStrm.Close();
                File.Delete(_kompDatei);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler frm_DSU A2", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm_DSUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                RBSettings rBSettings = new RBSettings();
                string helpFile = rBSettings._HelpFile();
                Help.ShowHelp(this, helpFile, "79_DBUserF10.htm");
            }
        }

        /// <summary>
        /// Runs on the worker thread. In the packed branch the whole source is read into
        /// _fileBytes, so memory use equals the file size. The progress values 89 and 100 are the
        /// only steps reported; 100 triggers completion in InvokeSetLoopValue.
        /// </summary>
        private void DoWork()
        {
            try
            {
                // The label is read on the UI thread.
                _kompDatei = InvokeRequired ? (string)Invoke(new Func<string>(() => labl_Sicherung.Text)) : labl_Sicherung.Text;
                _quellStrm = new FileStream(_quelldatei, FileMode.Open);
                _zielStrm = new FileStream(_kompDatei, FileMode.Create);
                // The GZip stream wraps _zielStrm in both branches, but it is only written to when
                // compression is chosen.
                _compStrm = new GZipStream(_zielStrm, CompressionMode.Compress);
                if (cB_packen.Checked)
                {
                    // Convert.ToUInt32 throws OverflowException for a length above
                    // UInt32.MaxValue, which lands in the general catch below.
                    _fileBytes = new byte[Convert.ToUInt32(_quellStrm.Length)];
                    _quellStrm.Read(_fileBytes, 0, _fileBytes.Length);
                    _quellStrm.Close();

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
                    // _zielStrm was opened with FileMode.Create and is closed here, so the target
                    // exists but is empty and unlocked. File.Copy with overwrite true then
                    // replaces it.
                    _zielStrm.Close();

                    InvokeSetLoopValue(89);

                    File.Copy(_quelldatei, _kompDatei, true);

                    InvokeSetLoopValue(100);

                }
            }
            catch (ThreadAbortException)
            {
                MessageBox.Show("Die Datensicherung wurde durch den Benutzer abgebrochen! ! !", "Vorgang abgebrochen! ! !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _quellStrm.Close();
                _zielStrm.Close();
                File.Delete(_kompDatei);
                InvokeSetLoopValue(-1);
            }
            catch (System.Exception ex)
            {
                // Shows the inner exception's message when there is one, otherwise the exception's
                // own message.
                MessageBox.Show((ex.InnerException ?? ex).Message, "Fehler frm_DSU A3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Streams left open by the failure are closed, so the database is not held.
                if (_quellStrm != null) _quellStrm.Close();
                if (_zielStrm != null) _zielStrm.Close();
            }
        }

        private delegate void InvokeDelegate(int value);
        /// <summary>
        /// When called from the worker, it re-invokes itself on the UI thread, so only the else
        /// branch touches controls. -1 closes the form; any other value moves the bar. Only a value
        /// equal to the bar's Maximum, 100 by default since the designer sets none, ends the run.
        /// </summary>
        private void InvokeSetLoopValue(int value)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new InvokeDelegate(InvokeSetLoopValue), value);
                }
                else
                {
                    if (value == -1)
                    {
                        base.Close();
                    }
                    else
                    {
                        pB_Save.Value = value;
                        if (pB_Save.Value == pB_Save.Maximum)
                        {
                            MessageBox.Show("Die Datensicherung wurde erfolgreich durchgeführt!",
                                "Datensicherung mit Erfolg beendet!", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                            // Records the finished target path under "DBSaveUser". This is a
                            // different value from "DBSaveUserPfad", which holds only the folder.
                            Registry.SetValue("HKEY_CURRENT_USER\\RB-Minerel\\OutilsDeMesure", "DBSaveUser",
                                labl_Sicherung.Text);
                            bnt_Abbrechen.Enabled = false;
                            bnt_Datensicherung.Enabled = true;
                            this.Close();
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler frm_DSU A4", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        private void bnt_Datensicherung_Click(object sender, EventArgs e)
        {
            try
            {
                // Button2 makes "No" the default, so pressing Enter does not start a backup.
                DialogResult dr = MessageBox.Show("Möchten Sie die Datensicherung jetzt durchführen?", "Datensicherung erstellen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Yes)
                {
                    GC.Collect();
                    // While a run is active only cancelling is offered. InvokeSetLoopValue swaps
                    // the buttons back on success.
                    bnt_Abbrechen.Enabled = true;
                    bnt_Datensicherung.Enabled = false;
                    _newThread = new Thread(DoWork);
                    _newThread.Priority = ThreadPriority.Normal;
                    _newThread.Start();
                    Thread.Sleep(100);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler frm_DSU A5", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void bnt_Abbrechen_Click(object sender, EventArgs e)
        {
            try
            {
                bnt_Abbrechen.Enabled = false;
                bnt_Datensicherung.Enabled = true;
                pB_Save.Value = 0;
                // Abort raises ThreadAbortException on the worker, whose catch in DoWork closes
                // the streams, deletes the partial file and closes the form.
                _newThread.Abort();
            }
            catch (ThreadAbortException)
            {
                _quellStrm.Close();
                _zielStrm.Close();
                File.Delete(_kompDatei);
                base.Close();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler frm_DSU A6", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void bnt_Pfad_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog folderDia = new FolderBrowserDialog();
                folderDia.Description = "Pfad suchen...";
                // The dialog opens at the stored folder. _PfadVorgabe is readonly, so a folder
                // picked here becomes the starting point only for later instances of the form.
                if ((_PfadVorgabe == string.Empty) || (_PfadVorgabe == null))
                {
                    folderDia.SelectedPath = Environment.CurrentDirectory;
                }
                else
                {
                    folderDia.SelectedPath = _PfadVorgabe;
                }

                DialogResult result = folderDia.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    // ChangeExtension swaps the ".zip" in _vorSchlag for the current choice. For
                    // example, with packing off the file name ends in ".mdb" instead.
                    string zieldatei = folderDia.SelectedPath + @"\" + Path.ChangeExtension(_vorSchlag, _dateiEndung);
                    labl_Sicherung.Text = zieldatei;
                    // Saved as "DBSaveUserPfad", which the constructor of the next form instance
                    // reads into _PfadVorgabe.
                    Registry.SetValue("HKEY_CURRENT_USER\\RB-Minerel\\OutilsDeMesure", "DBSaveUserPfad", folderDia.SelectedPath);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler frm_DSU A7", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void labl_Sicherung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The backup button can only be used while a target path is shown.
                if (labl_Sicherung.Text != string.Empty)
                {
                    bnt_Datensicherung.Enabled = true;
                }
                else
                {
                    bnt_Datensicherung.Enabled = false;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler frm_DSU A8", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// No try/catch here. The handler assumes the label ends in a four-character extension,
        /// which every name built by Load and bnt_Pfad_Click has.
        /// </summary>
        private void cB_packen_CheckedChanged(object sender, EventArgs e)
        {
            string zieldatei = labl_Sicherung.Text;
            // Cuts the last four characters, so "...\name.zip" becomes "...\name", and the new
            // extension is then appended.
            zieldatei = zieldatei.Remove(zieldatei.Length - 4, 4);
            if (cB_packen.Checked)
            {
                labl_Sicherung.Text = zieldatei + ".zip";
                // _dateiEndung is updated as well, so a later folder choice in bnt_Pfad_Click
                // keeps this extension.
                _dateiEndung = ".zip";
            }
            else
            {
                labl_Sicherung.Text = zieldatei + ".mdb";
                _dateiEndung = ".mdb";
            }
        }
    }
}
