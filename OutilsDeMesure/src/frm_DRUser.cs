/*
 * Restores a database file from a backup through a three-page wizard whose group boxes are shown
 * or hidden by moving them between a visible point and an off-screen point. The backup path comes
 * from the registry on load or from a file dialog, and the texts of the source and target labels
 * decide whether the restore button is enabled. A ".zip" backup is decompressed as a gzip stream
 * on a worker thread into one buffer sized from the stream's trailing length field. Progress and
 * the final result are marshalled back to the UI thread. An ".mdb" backup is copied directly.
 * Before a zip restore the current database is moved to a temporary file, so a failure or a cancel
 * can put it back.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Threading;
using System.Windows.Forms;

namespace OutilsDeMesure {
    public partial class frm_DRUser : Form {
        private Passing _newPassin = new Passing();
        private bool abort;
        /// <summary>
        /// Set as soon as the user confirms a restore, whether or not it succeeds; closing the form
        /// then restarts the application.
        /// </summary>
        private bool datensichrung_durchfuehrt;
        /// <summary>
        /// Created once in the constructor. A Thread can be started only once, so each form
        /// instance runs at most one zip restore.
        /// </summary>
        private Thread _newDBBackSaveThread;
        /// <summary>
        /// Backup source path, temporary copy of the current database, and target database path.
        /// </summary>
        private string _ZIPDatei, _ZwischenSpeicherung, _EndDB;
        /// <summary>
        /// Receives the last four bytes of the backup, which are read as the expected decompressed
        /// length.
        /// </summary>
        private byte[] bufferLaenge;
        private FileStream fsSource, fsDest;
        private GZipStream gzDecompressed;
        /// <summary>
        /// Holds the whole decompressed database until it is written in one call; its length is the
        /// expected length plus 100.
        /// </summary>
        private byte[] buffer;
        /// <summary>
        /// readOffset and totalBytes grow by the same amount on each read. _anzeigeFaktor is half
        /// the expected length and serves as the progress maximum. _frame is the wizard step.
        /// </summary>
        private int readOffset, totalBytes, _anzeigeFaktor, _frame;
        /// <summary>
        /// True for the byte-based progress scale, false for the fixed 0 to 100 scale.
        /// </summary>
        private bool _mitProgress;
        /// <summary>
        /// The hidden point lies below the 301-pixel-high client area.
        /// </summary>
        private Point _pointVersteckt, _pointSichtbar;
        // frm_DRTool restores the tool database with its own registry values, file pattern and help page.
        protected string _RegSchluessel = "HKEY_CURRENT_USER\\RB-Minerel\\OutilsDeMesure", _RegDatei = "DBSaveUser", _RegPfad = "DBSaveUserPfad", _DateiMuster = "RBOdM14U*", _HilfeSeite = "82_DBUserF12.htm";

        /// <summary>
        /// Restores into the path from a new Passing instance; the protected constructor lets a
        /// derived form pass its own target.
        /// </summary>
        public frm_DRUser() : this(new Passing()._PfadDBUser) { }

        protected frm_DRUser(string _Ziel) {
            InitializeComponent();

            this._ZIPDatei = string.Empty;
            this.datensichrung_durchfuehrt = false;
            // Temporary file in the current working directory that keeps the existing database
            // during a zip restore.
            this._ZwischenSpeicherung = Directory.GetCurrentDirectory() + "\\~778965";
            this._EndDB = _Ziel;

            this.bufferLaenge = new byte[4];
            this.readOffset = 0;
            this.totalBytes = 0;
            this._anzeigeFaktor = 0;
            this._frame = 1;
            this.abort = false;

            this._pointVersteckt = new Point(160, 800);
            this._pointSichtbar = new Point(160, 25);
            this.gBox_Pfad.Location = this._pointVersteckt;
            this.gBox_Abschluss.Location = this._pointVersteckt;

            // This fires lab_Zielpfad_TextChanged while the source label still reads "Quellpfad:",
            // so the restore button stays disabled.
            this.lab_Zielpfad.Text = "Zielpfad: " + this._EndDB;
            this._mitProgress = true;
            this._newDBBackSaveThread = new Thread(new ThreadStart(DoWork));
        }

        /// <summary>
        /// _erfolg and _abbruchFehler differ only in their message: both hide every button except
        /// Schließen and show only the final box.
        /// </summary>
        private void _erfolg() {
            this.labl_allesDa.Text = "Die Datenrücksicherung wurde erfolgreich durchgeführt!";
            this.lab_klick.Text = string.Empty;
            this.bnt_Abbrechen.Visible = false;
            this.bnt_Ruecksichern.Visible = false;
            this.bnt_Zurueck.Visible = false;
            this.bnt_Weiter.Visible = false;
            this.bnt_Schliesse.Visible = true;
            this.gBox_Info.Location = this._pointVersteckt;
            this.gBox_Pfad.Location = this._pointVersteckt;
            this.gBox_Abschluss.Location = this._pointSichtbar;
        }

        private void _abbruchFehler() {
            this.labl_allesDa.Text = "Die Datenrücksicherung konnte nicht durchgeführt werden!";
            this.lab_klick.Text = string.Empty;
            this.bnt_Abbrechen.Visible = false;
            this.bnt_Ruecksichern.Visible = false;
            this.bnt_Zurueck.Visible = false;
            this.bnt_Weiter.Visible = false;
            this.bnt_Schliesse.Visible = true;
            this.gBox_Info.Location = this._pointVersteckt;
            this.gBox_Pfad.Location = this._pointVersteckt;
            this.gBox_Abschluss.Location = this._pointSichtbar;
        }

        /// <summary>
        /// A _frame of 1 means either the info page or the final page; the disabled button tells
        /// them apart. Trace: info (1), Weiter, path (2), Weiter, final with Weiter disabled (1).
        /// </summary>
        private void bnt_Weiter_Click(object sender, EventArgs e) {
            if(this._frame == 1) {
                this.gBox_Info.Location = this._pointVersteckt;
                this.gBox_Pfad.Location = this._pointSichtbar;
                this.gBox_Abschluss.Location = this._pointVersteckt;
                this.bnt_Zurueck.Enabled = true;
                this._frame = 2;
            }
            else if(this._frame == 2) {
                this.gBox_Info.Location = this._pointVersteckt;
                this.gBox_Pfad.Location = this._pointVersteckt;
                this.gBox_Abschluss.Location = this._pointSichtbar;
                this.bnt_Weiter.Enabled = false;
                this._frame = 1;
            }
        }

        /// <summary>
        /// From the path page (2) this returns to the info page and disables Zurück. From the final
        /// page (1) it returns to the path page and enables Weiter again.
        /// </summary>
        private void bnt_Zurueck_Click(object sender, EventArgs e) {
            if(this._frame == 1) {
                this.gBox_Info.Location = this._pointVersteckt;
                this.gBox_Pfad.Location = this._pointSichtbar;
                this.gBox_Abschluss.Location = this._pointVersteckt;
                this.bnt_Weiter.Enabled = true;
                this._frame = 2;
            }
            else if(this._frame == 2) {
                this.gBox_Info.Location = this._pointSichtbar;
                this.gBox_Pfad.Location = this._pointVersteckt;
                this.gBox_Abschluss.Location = this._pointVersteckt;
                this.bnt_Zurueck.Enabled = false;
                this._frame = 1;
            }
        }

        /// <summary>
        /// Convert.ToString turns the null returned for a missing key into an empty string, and the
        /// "" default covers a missing value, so both cases take the last branch.
        /// </summary>
        private void frm_DRUser_Load(object sender, EventArgs e) {
            string dbpfad_ausRegistry = Convert.ToString(Registry.GetValue(this._RegSchluessel, this._RegDatei, ""));
            this._ZIPDatei = dbpfad_ausRegistry;
            if(dbpfad_ausRegistry != string.Empty) {
                // The stale path stays in _ZIPDatei, but the source label keeps its default text,
                // so restoring stays disabled until a file is picked.
                if(!File.Exists(this._ZIPDatei)) {
                    MessageBox.Show("Die Datei zur Datenrücksicherung kann nicht gefunden werden.\nBitte suchen Sie die Datei...\n\n\"" + this._ZIPDatei + "\"", "Datei nicht gefunden...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.lb_InfoPfadSuchen.Text = string.Empty;
                }
                else {
                    this.lb_InfoPfadSuchen.Text = "Unten sehen Sie die aktuelle Verbindung zur Quelldatei und zum Zielpfad:";
                    // This label change fires labl_Pfad_TextChanged, which enables the restore
                    // button.
                    this.labl_Pfad.Text = "Quelldatei: " + dbpfad_ausRegistry;
                }
            }
            else {
                this.lb_InfoPfadSuchen.Text = "Bitte suchen Sie den Pfad zur Sicherheitskopie.";
            }
        }

        private void frm_DRUser_FormClosing(object sender, FormClosingEventArgs e) {
            try {
                // A running worker is cancelled first; the cancel handler waits for it and puts
                // back the previous database.
                if(this._newDBBackSaveThread.ThreadState == System.Threading.ThreadState.Running || this._newDBBackSaveThread.IsAlive) {
                    this.bnt_Abbrechen_Click(sender, e);
                }
                if(this.datensichrung_durchfuehrt == true) {
                    this.datensichrung_durchfuehrt = false;
                    MessageBox.Show("Aufgrund der Berechtigunsebene, muss das Programm neu gestartet werden!", "Neustart", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Application.Restart();
                }
            }
            catch (Exception fehler) {
                MessageBox.Show(fehler.Message, "Fehler frm_DRUser A1", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so F1 reaches this handler whichever control has focus.
        /// </summary>
        private void frm_DRUser_KeyDown(object sender, KeyEventArgs e) {
            if(e.KeyCode == Keys.F1) {
                RBSettings newSettings = new RBSettings();
                string helpFileString = newSettings._HelpFile();
                Help.ShowHelp(this, helpFileString, this._HilfeSeite);
            }
        }

        /// <summary>
        /// Runs on _newDBBackSaveThread. It needs fsSource, gzDecompressed, buffer and
        /// _anzeigeFaktor, which bnt_Ruecksichern_Click sets before Start.
        /// </summary>
        private void DoWork() {
            try {
                while(true) {
                    if(this.abort == true) {
                        break;
                    }
                    // The 100 spare bytes keep this call in range when readOffset has reached the
                    // expected length. Example: 1,000 expected bytes give a 1,100-byte buffer, and
                    // the last call asks for 100 bytes at offset 1,000 and gets 0. A longer stream
                    // makes Read throw, and the catch puts the previous database back.
                    int bytesRead = this.gzDecompressed.Read(this.buffer, this.readOffset, 100);
                    if(bytesRead == 0) {
                        break;
                    }
                    this.readOffset += bytesRead;
                    this.totalBytes += bytesRead;
                    // Every pass marshals a progress update to the UI thread. Invoke waits for the
                    // update; the bar stays one step below its maximum, because reaching it reports
                    // success, which is sent only after the file below is written.
                    this.InvokeSetLoopValue(Math.Min(this.totalBytes / 2, this._anzeigeFaktor - 1));
                }
                // The restored database is written in one piece only after reading has finished.
                // A cancel (abort) writes nothing; the cancel handler puts the previous database back.
                if(this.abort) {
                    return;
                }
                // FileMode.Create overwrites whatever is at the target; the previous database was
                // already moved aside.
                this.fsDest = new FileStream(this._EndDB, FileMode.Create);
                this.fsDest.Write(this.buffer, 0, this.totalBytes);
                this.fsDest.Close();
                // On the fixed 0 to 100 scale the final 100 triggers the success message, on the
                // byte scale the maximum does.
                if(!this._mitProgress) {
                    this._mitProgress = true;
                    this.InvokeSetLoopValue(100);
                }
                else {
                    this.InvokeSetLoopValue(this._anzeigeFaktor);
                }
            }
            catch(Exception fehler) {
                MessageBox.Show(fehler.Message, "Fehler frm_DRUser A2", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The restore failed: the previous database is put back and the form shows the failure.
                if(this.fsDest != null) {
                    this.fsDest.Close();
                }
                if(File.Exists(this._ZwischenSpeicherung)) {
                    File.Copy(this._ZwischenSpeicherung, this._EndDB, true);
                }
                this.Invoke(new MethodInvoker(delegate { this.Cursor = Cursors.Default; this._abbruchFehler(); }));
            }
            finally {
                // The gzip stream was opened with leaveOpen, so the file stream is closed on its
                // own. Both are closed after success, failure or cancel.
                this.fsSource.Close();
                this.gzDecompressed.Close();
            }
        }

        private delegate void InvokeDelegate(int value);
        /// <summary>
        /// When called from the worker, it re-enters itself on the UI thread through Invoke, which
        /// blocks the worker until the update has run. Reaching the maximum is the success signal.
        /// Example: 1,000,000 expected bytes give a maximum of 500,000. Reading stops at 499,999,
        /// and the final call with 500,000 reports success.
        /// </summary>
        private void InvokeSetLoopValue(int value) {
            try {
                if(this.InvokeRequired) {
                    this.Invoke(new InvokeDelegate(this.InvokeSetLoopValue), new object[] { value });
                }
                else {
                    if(this._mitProgress) {
                        this.pB_BackSave.Value = value;
                    }
                    else {
                        // On the fixed scale the bar stays at 89 while reading, below the maximum
                        // of 100, so only the final 100 reports success.
                        this.pB_BackSave.Value = 89;
                    }
                    if(this.pB_BackSave.Value >= this.pB_BackSave.Maximum) {
                        this.bnt_Abbrechen.Enabled = false;
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("Die Datenrücksicherung wurde erfolgreich durchgeführt!", "Datenrücksicherung mit Erfolg beendet!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this._erfolg();
                    }
                }
            }
            catch(Exception fehler) {
                MessageBox.Show(fehler.Message, "Fehler frm_DRUser A3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Asks for confirmation, with No as the default, then chooses the restore by file ending.
        /// For zip it moves the current database aside and starts the worker, then returns at once.
        /// For mdb it copies the backup over the target on the UI thread. Any other ending fails.
        /// </summary>
        private void bnt_Ruecksichern_Click(object sender, EventArgs e) {
            try {
                DialogResult antwortJ_N = MessageBox.Show("Möchten Sie jetzt die Datenrücksicherung starten?\nEs werden alle Daten in der gegenwertigen Datenbank überschrieben!", "Datenrücksicherung starten...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if(antwortJ_N == DialogResult.Yes) {
                    // The format is chosen from the last three characters of the path, in any case
                    // (".ZIP" is "zip"). A path shorter than three characters makes Remove throw, and
                    // the catch below reports it.
                    string _DBFormatEndung = this._ZIPDatei.Remove(0, this._ZIPDatei.Length - 3).ToLower();
                    this.datensichrung_durchfuehrt = true;

                    GC.Collect();
                    this.bnt_Abbrechen.Enabled = true;
                    this.bnt_Ruecksichern.Enabled = false;
                    if(_DBFormatEndung == "zip") {
                        this.Cursor = Cursors.WaitCursor;
                        // The backup is opened and its length read before the current database is
                        // touched, so a missing or too short file leaves the database in place.
                        this.fsSource = new FileStream(this._ZIPDatei, FileMode.Open, FileAccess.Read, FileShare.Read);
                        // leaveOpen keeps fsSource usable after the gzip stream closes; the length
                        // below is read through fsSource directly.
                        this.gzDecompressed = new GZipStream(this.fsSource, CompressionMode.Decompress, true);

                        this.bufferLaenge = new byte[4];
                        // A gzip stream ends with its uncompressed length modulo 2^32 in the last
                        // four bytes. The position is reset to 0 afterwards so that decompression
                        // starts at the header.
                        this.fsSource.Position = this.fsSource.Length - 4;
                        this.fsSource.Read(this.bufferLaenge, 0, 4);
                        this.fsSource.Position = 0;
                        // File.Move fails when its destination exists, so a leftover temporary
                        // file is deleted first; File.Delete does nothing when there is none.
                        File.Delete(this._ZwischenSpeicherung);
                        if(File.Exists(this._EndDB)) {
                            File.Move(this._EndDB, this._ZwischenSpeicherung);
                        }
                        int anzSpeicher = BitConverter.ToInt32(this.bufferLaenge, 0);
                        this.buffer = new byte[(anzSpeicher + 100)];

                        // DoWork compares totalBytes / 2 against this maximum. Above 2099999900
                        // the fixed 0 to 100 scale is used instead.
                        this._anzeigeFaktor = anzSpeicher / 2;
                        if(this._anzeigeFaktor > 2099999900) {
                            this.pB_BackSave.Maximum = 100;
                            this._mitProgress = false;
                        }
                        else {
                            this.pB_BackSave.Maximum = this._anzeigeFaktor;
                            this._mitProgress = true;
                        }

                        // The method returns while the worker runs; the result reaches the form
                        // through InvokeSetLoopValue or _abbruchFehler.
                        this._newDBBackSaveThread.Priority = ThreadPriority.Normal;
                        this._newDBBackSaveThread.Start();
                        Thread.Sleep(5);
                    }
                    else if(_DBFormatEndung == "mdb") {
                        // No copy of the current database is kept on this path; File.Copy
                        // overwrites the target directly.
                        this.pB_BackSave.Value = 86;
                        if(!File.Exists(this._ZIPDatei)) {
                            MessageBox.Show("Die Datenrücksicherung von der ungezippten Sicherungsdatei\nkann nicht ausgeführt werden, da die Datei nicht existiert...\n\n" + this._ZIPDatei, "Fehler im Rollback...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this._abbruchFehler();
                        }
                        else {
                            File.Copy(this._ZIPDatei, this._EndDB, true);
                            this.pB_BackSave.Value = this.pB_BackSave.Maximum;
                            MessageBox.Show("Die Datenrücksicherung wurde erfolgreich durchgeführt!", "Datenrücksicherung mit Erfolg beendet!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this._erfolg();
                        }
                    }
                    else {
                        MessageBox.Show("Das Dateiformat ist nicht erkennbar, oder die Datei ist beschädigt.\nDie Datenrücksicherung wird abgebrochen! ! !\n\nBitte suchen Sie die Datenbank auf Ihrem Computer\nund laden Sie sie erneut! ! !", "Falsches Dateiformat! ! !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this._abbruchFehler();
                    }
                }
            }
            catch (Exception fehler) {
                MessageBox.Show(fehler.Message, "Fehler frm_DRUser A4", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if(this.fsSource != null) {
                    this.fsSource.Close();
                }
                // A failure before the worker starts puts the database moved aside back in place.
                if(!File.Exists(this._EndDB) && File.Exists(this._ZwischenSpeicherung)) {
                    File.Move(this._ZwischenSpeicherung, this._EndDB);
                }
                this.Cursor = Cursors.Default;
                this._abbruchFehler();
            }
        }

        private void bnt_Abbrechen_Click(object sender, EventArgs e) {
            // The worker checks this flag once per 100-byte read and then stops reading; the
            // previous database is put back only after the worker has ended.
            this.abort = true;
            MessageBox.Show("Der Vorgang wurde durch den Benutzer abgebrochen!", "Vorgang abgebrochen!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // The worker's progress updates use Invoke, which waits for the UI thread. DoEvents
            // keeps that thread processing messages, so the worker can reach its abort check and
            // end instead of blocking forever.
            while(this._newDBBackSaveThread.IsAlive) {
                Application.DoEvents();
            }
            File.Delete(this._EndDB);
            if(!File.Exists(this._ZwischenSpeicherung)) {
                MessageBox.Show("Das Rollback kann nicht ausgeführt werden, da die Rollback-Datei nicht existiert...", "Fehler im Rollback...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else {
                File.Copy(this._ZwischenSpeicherung, this._EndDB, true);
            }
            // Closing runs frm_DRUser_FormClosing, which restarts the application because a
            // restore was confirmed.
            this.Close();
        }

        /// <summary>
        /// The file-name box is prefilled with _DateiMuster, and the start folder comes from a
        /// second registry value. A chosen file updates the source label, which enables the restore
        /// button.
        /// </summary>
        private void bnt_Pfad_Click(object sender, EventArgs e) {
            OpenFileDialog pfadSuchen = new OpenFileDialog();
            pfadSuchen.Title = "Rüchsicherungsdatei suchen...";
            pfadSuchen.Filter = "ZIP Archiv (*.zip)|*.zip|Microsoft Access Datenbank (*.mdb|*.mdb";
            pfadSuchen.FileName = this._DateiMuster;

            string dbpfad_ausRegistry = Convert.ToString(Registry.GetValue(this._RegSchluessel, this._RegPfad, ""));
            pfadSuchen.InitialDirectory = dbpfad_ausRegistry;

            if(pfadSuchen.ShowDialog() == DialogResult.OK) {
                this.labl_Pfad.Text = "Quellpfad: " + pfadSuchen.FileName;
                this._ZIPDatei = pfadSuchen.FileName;
            }
        }

        /// <summary>
        /// Setting each button's cursor explicitly keeps the arrow over these buttons while the
        /// form shows the wait cursor.
        /// </summary>
        private void bnt_Abbrechen_MouseEnter(object sender, EventArgs e) {
            this.bnt_Abbrechen.Cursor = Cursors.Default;
            this.bnt_Zurueck.Cursor = Cursors.Default;
            this.bnt_Weiter.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The bare defaults "Quellpfad:" and "Zielpfad:" mean that no path is set; both
        /// TextChanged handlers apply the same rule. The constructor sets the target label to
        /// "Zielpfad: " plus the path, with a space even for an empty path, so the source label
        /// decides.
        /// </summary>
        private void labl_Pfad_TextChanged(object sender, EventArgs e) {
            if(this.labl_Pfad.Text != "Quellpfad:" && this.lab_Zielpfad.Text != "Zielpfad:") {
                this.bnt_Ruecksichern.Enabled = true;
                this.labl_allesDa.Text = "Es sind alle Informationen für die Rücksicherung vorhanden.";
                this.lab_klick.Text = "Zum starten klicken Sie bitte auf \"Datenrücksicherung\".";
            }
            else {
                this.bnt_Ruecksichern.Enabled = false;
                this.labl_allesDa.Text = "Es sind nicht alle Informationen für die Rücksicherung vorhanden.";
                this.lab_klick.Text = "Klicken Sie bitte auf \"Zurück\" und ändern Sie die Eingaben.";
            }
        }

        private void lab_Zielpfad_TextChanged(object sender, EventArgs e) {
            if(this.lab_Zielpfad.Text != "Zielpfad:" && this.labl_Pfad.Text != "Quellpfad:") {
                this.bnt_Ruecksichern.Enabled = true;
                this.labl_allesDa.Text = "Es sind alle Informationen für die Rücksicherung vorhanden.";
                this.lab_klick.Text = "Zum starten klicken Sie bitte auf \"Datenrücksicherung\".";
            }
            else {
                this.bnt_Ruecksichern.Enabled = false;
                this.labl_allesDa.Text = "Es sind nicht alle Informationen für die Rücksicherung vorhanden.";
                this.lab_klick.Text = "Klicken Sie bitte auf \"Zurück\" und ändern Sie die Eingaben.";
            }
        }

        private void bnt_Schliesse_Click(object sender, EventArgs e) {
            this.Close();
        }
    }
}
