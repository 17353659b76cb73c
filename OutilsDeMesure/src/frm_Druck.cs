/*
 * Collects records handed in by other forms as plain text in a rich text print control, then lets
 * the user print, preview, set up pages or save the result as RTF or PDF. Callers fill the text
 * through Kopf and the text...Uebergeben methods, and set the user name, extra text and file name,
 * before the form loads. The load handler then appends date, user and extra text, and applies
 * fonts and colours to the heading, the address and the extra text. Printing and preview share one
 * PrintDocument, whose page handler walks the text by character index in checkPrint; that index is
 * reset at the start of each run. Saving writes either the formatted RTF or the plain text into a
 * landscape A4 PDF through iTextSharp.
 */
using System;
using System.IO;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing.Printing;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace OutilsDeMesure
{
    public class frm_Druck : System.Windows.Forms.Form
    {
        /// <summary>
        /// Character index in the text box where the next printed page begins; BeginPrint sets it
        /// to 0 and each PrintPage call moves it forward.
        /// </summary>
        int checkPrint;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnPageSetup;
        private System.Windows.Forms.Button bntSave;
        private System.Windows.Forms.PrintDialog printDialog1;
        /// <summary>
        /// Holds the whole report; every record method appends to its Text, and the print, preview
        /// and save paths all read from it.
        /// </summary>
        private RichTextBoxPrintCtrl.RichTextBoxPrintCtrl richTextBoxPrintCtrl1;
        private System.Windows.Forms.Button btnPrintPreview;
        private System.Windows.Forms.Button bntSchliessen;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        /// <summary>
        /// The page setup and preview dialogs are bound to this document in InitializeComponent, so
        /// settings chosen in one apply to preview and print alike.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;

        /// <summary>
        /// Printed in the User line that the load handler appends; set through gsBenutzerName
        /// before the form is shown.
        /// </summary>
        private string _BenutzerName = string.Empty;
        /// <summary>
        /// Extra text set by the caller before load; when not empty, the load handler frames it
        /// with asterisk lines and shows it bold in Tomato.
        /// </summary>
        internal string _ZusatzText = string.Empty;
        /// <summary>
        /// Address passed to Kopf; its length decides how many characters after the heading get the
        /// address formatting.
        /// </summary>
        private string _Adresse = string.Empty;
        /// <summary>
        /// Heading text, 'Lieferung ' plus the number given to Kopf; when not empty, the load
        /// handler formats that many characters from index 0.
        /// </summary>
        private string _VANo = string.Empty;
        /// <summary>
        /// Base of the default file name in the save dialog; digits of the current date and time
        /// are appended to it.
        /// </summary>
        private string _SaveFileName = string.Empty;
        public frm_Druck()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }


        /// <summary>
        /// Read only when saving, where the dialog proposes this name followed by the date and time
        /// digits.
        /// </summary>
        public string _Filename
        {
            get { return _SaveFileName; }
            set { _SaveFileName = value; }
        }

        public string gsBenutzerName
        {
            get { return _BenutzerName; }
            set { _BenutzerName = value; }
        }

        /// <summary>
        /// Appends one user block: a '#' line with the counter, one labelled line per value, then
        /// an underscore rule and a blank line. Each += reassigns the whole Text, which drops
        /// character formatting, so all fonts and colours are applied in the load handler after the
        /// last append. Null strings concatenate as empty text.
        /// </summary>
        internal void textUserUebergeben(int counter, string ID, string Benutzer, string Schluessel)
        {
            try {

                richTextBoxPrintCtrl1.Text += "\n" + "#" + counter.ToString()
                + "\n" + "Personalnummer:\t" + ID
                + "\n" + "Benutzer:\t\t" + Benutzer
                + "\n" + "Schüssel:\t\t" + Schluessel
                + "\n" + "_________________________________\n\n";

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Fehler in der Anwendung.../frm_D.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Appends a test item record in the same block layout; the counter is written as given,
        /// with no check for order or duplicates.
        /// </summary>
        internal void textToolsUebergeben(int counter, string Bezeichnung, string Seriennummer, string Lehre, string Status, string Faellig, string Lagerort, string Verliehen, string Notiz)
        {
            try
            {
                richTextBoxPrintCtrl1.Text += "\n" + "#" + counter.ToString()
                + "\n" + "Bezeichnung:\t" + Bezeichnung
                + "\n" + "Seriennummer:\t" + Seriennummer
                + "\n" + "Lehre:\t\t" + Lehre
                + "\n" + "Status:\t" + Status
                + "\n" + "Fällig am:\t" + Faellig
                + "\n" + "Lagerort:\t" + Lagerort
                + "\n" + "Verliehen an:\t" + Verliehen
                + "\n" + "Notiz:\t\t" + Notiz
                + "\n" + "_________________________________\n\n";

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Fehler in der Anwendung.../frm_D 1.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Appends a special tool record in the same layout; every value is written as text exactly
        /// as the caller formatted it.
        /// </summary>
        internal void textSpezialUebergeben(int counter, string Bezeichnung, string Werkzeugnummer, string Baureihe, string Bestand, string Lagerort, string Geaendert, string Notiz)
        {
            try
            {
                richTextBoxPrintCtrl1.Text += "\n" + "#" + counter.ToString()
                + "\n" + "Bezeichnung:\t" + Bezeichnung
                + "\n" + "Werkzeugnr.:\t" + Werkzeugnummer
                + "\n" + "Baureihe:\t" + Baureihe
                + "\n" + "Bestand:\t" + Bestand
                + "\n" + "Lagerort:\t" + Lagerort
                + "\n" + "Geändert:\t" + Geaendert
                + "\n" + "Notiz:\t\t" + Notiz
                + "\n" + "_________________________________\n\n";

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Fehler in der Anwendung.../frm_D 1.1", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Appends a tool withdrawal record; the VA number is written first, right after the
        /// counter line, although it is the last parameter.
        /// </summary>
        internal void textWerkzeugentnahmeUebergeben(int counter, string Nachname, string Werkzeugnummer, string Bezeichnung, string Baustelle, string Stueckzahl, string Lagerort, string Transaktion, string Buchung, string Notiz, string VANummer)
        {
            try
            {
                richTextBoxPrintCtrl1.Text += "\n" + "#" + counter.ToString()
                + "\n" + "VA-Nr:\t\t\t" + VANummer
                + "\n" + "Nachname:\t\t" + Nachname
                + "\n" + "Werkzeugnummer:\t" + Werkzeugnummer
                + "\n" + "Bezeichnung:\t\t" + Bezeichnung
                + "\n" + "Baustelle:\t\t" + Baustelle
                + "\n" + "Stückzahl:\t\t" + Stueckzahl
                + "\n" + "Lagerort:\t\t" + Lagerort
                + "\n" + "Transaktion:\t\t" + Transaktion
                + "\n" + "Buchung:\t\t" + Buchung
                + "\n" + "Notiz:\t\t\t" + Notiz
                + "\n" + "_________________________________\n\n";

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Fehler in der Anwendung.../frm_D 1.2", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Appends one login record, with user, action, date and time on separate lines.
        /// </summary>
        internal void textLoginUebergeben(int counter, string Nutzer, string Aktion, string Datum, string Zeit)
        {
            try
            {
                richTextBoxPrintCtrl1.Text += "\n" + "#" + counter.ToString()
                + "\n" + "Nutzer:\t" + Nutzer
                + "\n" + "Aktion:\t" + Aktion
                + "\n" + "Datum:\t\t" + Datum
                + "\n" + "Teit:\t\t" + Zeit
                + "\n" + "_________________________________\n\n";

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Fehler in der Anwendung.../frm_D 1.3", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Appends a list row of a shipping instruction without the leading newline and '#' line
        /// that the other methods write, so each block starts directly with the name. Pos is a
        /// string, so a null Pos makes Pos.ToString() throw; the catch then shows the message and
        /// nothing of this record is appended.
        /// </summary>
        internal void textVersandanweisungListeUebergeben(string Pos, string VANummer, string Werkzeugnummer, string Bezeichnung, string Stueckzahl, string Lagerort, string Nachname, string Baustelle, string Baureihe, string Notiz)
        {

            try
            {
                richTextBoxPrintCtrl1.Text += "Nachname\t\t" + Nachname
                + "\n" + "VA-Nummer:\t\t" + VANummer
                + "\n" + "Pos.:\t\t\t" + Pos.ToString()
                + "\n" + "Werkzeugnummer:\t" + Werkzeugnummer
                + "\n" + "Bezeichnung:\t\t" + Bezeichnung
                + "\n" + "Stückzahl:\t\t" + Stueckzahl
                + "\n" + "Lagerort:\t\t" + Lagerort
                + "\n" + "Notiz:\t\t\t" + Notiz
                + "\n" + "_________________________________\n\n";

            }

            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Fehler in der Anwendung.../frm_D 1.4", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }



        }

        /// <summary>
        /// Appends a detail position of a shipping instruction; name and VA number are not repeated
        /// here, since Kopf writes them in the header. A null Pos throws here too, and the record
        /// is skipped.
        /// </summary>
        internal void textVersandanweisungDetailsUebergeben(string Pos, string Werkzeugnummer, string Bezeichnung, string Stueckzahl, string Lagerort, string Notiz)
        {

            try
            {
                richTextBoxPrintCtrl1.Text += "\n" + "Pos.:\t\t\t" + Pos.ToString()
                + "\n" + "Werkzeugnummer:\t" + Werkzeugnummer
                + "\n" + "Bezeichnung:\t\t" + Bezeichnung
                + "\n" + "Stückzahl:\t\t" + Stueckzahl
                + "\n" + "Lagerort:\t\t" + Lagerort
                + "\n" + "Notiz:\t\t\t" + Notiz
                + "\n" + "_________________________________\n\n";

            }

            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Fehler in der Anwendung.../frm_D 1.4", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }



        }


        /// <summary>
        /// Appends one action log entry for a test item, carrying both the current and the recorded
        /// serial number, plus the loan and return dates.
        /// </summary>
        internal void textActionLogPrueflingeUebergeben(int Pos, string Aktion, string Wer, string SNAktuell, string Bezeichnung, string SN, string Lehre, string Nennmass, string Status, string FaelligAm, string Lagerort, string VerliehenAn, string MitnahmeAm, string RueckgabeAm, string Notiz)

        {

            try
            {
                richTextBoxPrintCtrl1.Text += "\n" + "#\t\t\t" + Pos.ToString()
                + "\n" + "Aktion:\t\t" + Aktion
                + "\n" + "Wer:\t\t\t" + Wer
                + "\n" + "SNAktuell:\t\t" + SNAktuell
                + "\n" + "Bezeichnung:\t\t" + Bezeichnung
                + "\n" + "SN:\t\t\t" + SN
                + "\n" + "Lehre:\t\t\t" + Lehre
                + "\n" + "Nennmass:\t\t" + Nennmass
                + "\n" + "Status:\t\t" + Status
                + "\n" + "Fällig am:\t\t" + FaelligAm
                + "\n" + "Lagerort:\t\t" + Lagerort
                + "\n" + "Verleihen an:\t\t" + VerliehenAn
                + "\n" + "Mitnahme am:\t\t" + MitnahmeAm
                + "\n" + "Rückgabe am:\t\t" + RueckgabeAm
                + "\n" + "Notiz:\t\t\t" + Notiz
                + "\n" + "_________________________________\n\n";

            }

            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Fehler in der Anwendung.../frm_D 1.5", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }



        }

        /// <summary>
        /// Appends an action log entry for a special tool; the Wer value is printed under the label
        /// for user and date-time.
        /// </summary>
        internal void textActionLogSpezialwerkzeuegUebergeben(int Pos, string Aktion, string Wer, string SNAktuell, string Werkezugnummer, string Bezeichnung, string Baureihe, string Bestand, string SPB, string Lagerort, string Geaendert, string Notiz)

        {

            try
            {
                richTextBoxPrintCtrl1.Text += "\n" + "#\t\t\t" + Pos.ToString()
                + "\n" + "Aktion:\t\t" + Aktion
                + "\n" + "User / Date-Time:\t" + Wer
                + "\n" + "SNAktuell:\t\t" + SNAktuell
                + "\n" + "Wrkzgnr.:\t\t" + Werkezugnummer
                + "\n" + "Bezeichnung:\t\t" + Bezeichnung
                + "\n" + "Baureihe:\t\t" + Baureihe
                + "\n" + "Bestand:\t\t" + Bestand
                + "\n" + "SPB:\t\t\t" + SPB
                + "\n" + "Lagerort am:\t\t" + Lagerort
                + "\n" + "Geaendert:\t\t" + Geaendert
                + "\n" + "Notiz:\t\t\t" + Notiz
                + "\n" + "_________________________________\n\n";

            }

            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Fehler in der Anwendung.../frm_D 1.6", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }



        }


        /// <summary>
        /// Appends an action log entry for a shipping instruction: action, who, VA number, name and
        /// order.
        /// </summary>
        internal void textActionLogVAUebergeben(int Pos, string Aktion, string Wer, string VA, string Nachname, string Auftrag)

        {

            try
            {
                richTextBoxPrintCtrl1.Text += "\n" + "#\t\t\t" + Pos.ToString()
                + "\n" + "Aktion:\t\t" + Aktion
                + "\n" + "User / Date-Time:\t" + Wer
                + "\n" + "VA:\t\t\t" + VA
                + "\n" + "Nachname:\t\t" + Nachname
                + "\n" + "Auftrag:\t\t" + Auftrag
                + "\n" + "_________________________________\n\n";

            }

            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Fehler in der Anwendung.../frm_D 1.7", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }



        }

        /// <summary>
        /// Appends an action log entry for a user account, with personnel number, client and key
        /// fields.
        /// </summary>
        internal void textActionLogUserUebergeben(int Pos, string Aktion, string Wer, string Current_User, string Personalnr_User, string Mandant_User, string Schuessel_User)

        {

            try
            {
                richTextBoxPrintCtrl1.Text += "\n" + "#\t\t\t" + Pos.ToString()
                + "\n" + "Aktion:\t\t" + Aktion
                + "\n" + "User / Date-Time:\t" + Wer
                + "\n" + "Current User:\t\t" + Current_User
                + "\n" + "Personalnr.:\t\t" + Personalnr_User
                + "\n" + "Mandant:\t\t" + Mandant_User
                + "\n" + "Schuessel:\t\t" + Schuessel_User
                + "\n" + "_________________________________\n\n";

            }

            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Fehler in der Anwendung.../frm_D 1.8", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Appends an action log entry for a document: serial number, description and file name.
        /// </summary>
        internal void textActionLogDokuUebergeben(int Pos, string Aktion, string Wer, string SN_Doku, string Description_Doku, string FileName_Doku)

        {

            try
            {
                richTextBoxPrintCtrl1.Text += "\n" + "#\t\t\t" + Pos.ToString()
                + "\n" + "Aktion:\t\t" + Aktion
                + "\n" + "User / Date-Time:\t" + Wer
                + "\n" + "SN:\t\t\t" + SN_Doku
                + "\n" + "Description:\t\t" + Description_Doku
                + "\n" + "Filename:\t\t" + FileName_Doku
                + "\n" + "_________________________________\n\n";

            }

            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Fehler in der Anwendung.../frm_D 1.9", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Writes the header of a shipping instruction: the heading line, the optional address, the
        /// shipment fields and a separator before the positions. The load handler formats text from
        /// index 0 as the heading and from the heading length plus 3 as the address, so this has to
        /// be the first text appended; otherwise earlier records would receive that formatting. It
        /// has no try/catch, so its exceptions reach the caller.
        /// </summary>
        internal void Kopf(string VANummer, string Nachname, string Baustelle, string Baureihe, string Incoterms, string Ort, string Versandbedingung, string Versandart, string Adresse)
        {

            _VANo = "Lieferung " + VANummer;

            richTextBoxPrintCtrl1.Text += _VANo + "\n\n\n";

            // Only the empty string skips the address block; the load handler applies the same
            // check to the stored _Adresse.
            if (Adresse != string.Empty)
            {
                richTextBoxPrintCtrl1.Text += Adresse + "\n" + "---------------------" + "\n\n\n";
            }

            richTextBoxPrintCtrl1.Text += "Nachname\t" + Nachname
            + "\n" + "Baustelle\t" + Baustelle
            + "\n" + "Baureihe\t" + Baureihe
            + "\n\n" + "Incoterms\t" + Incoterms
            + "\n" + "Ort\t\t" + Ort
            + "\n\n" + "Versandbed\t" + Versandbedingung
            + "\n" + "Versandart\t" + Versandart
            + "\n\n" + "============================Positionsübersicht================================" + "\n\n";

            _Adresse = Adresse;

        }


        /// <summary>
        /// Runs once when the form loads, after the caller has filled the text. It appends date,
        /// time and user at the end, then the optional extra text, and only after the last Text
        /// assignment does it apply fonts, because any later assignment would drop them. Formatting
        /// is applied to the extra text first, then to the heading, then to the address.
        /// </summary>
        private void frm_Druck_Load(object sender, System.EventArgs e)
        {
            int _Start = 0;
            int _Laenge = 0;

            try
            {
                richTextBoxPrintCtrl1.Text += "\n\nDatum: " + System.DateTime.Now.ToLongDateString() + " Uhrzeit: " + System.DateTime.Now.ToShortTimeString() + "\n\n";
                richTextBoxPrintCtrl1.Text += "\n" + "User: " + gsBenutzerName + "\n";

                if (_ZusatzText != string.Empty)
                {
                    // Remembers where the extra block starts, so the asterisk search below skips
                    // all earlier text.
                    _Start = richTextBoxPrintCtrl1.TextLength;
                    richTextBoxPrintCtrl1.Text += "\n\n***************************************************************************";
                    richTextBoxPrintCtrl1.Text += "\n" + _ZusatzText;
                    richTextBoxPrintCtrl1.Text += "\n***************************************************************************";
                    // Find looks for the first '*' after the text that was there before the extra
                    // text, so an asterisk in a record does not start the highlight. The span runs
                    // from that index to the end of the text. For example, with '*' at 500 and a
                    // length of 700, 200 characters are formatted.
                    _Start = richTextBoxPrintCtrl1.Find("*", _Start, RichTextBoxFinds.None);
                    _Laenge = richTextBoxPrintCtrl1.TextLength - _Start;
                    richTextBoxPrintCtrl1.Select(_Start, _Laenge);
                    // Bold at size 10, keeping the font family of the selection, which is Courier
                    // New from the designer.
                    richTextBoxPrintCtrl1.SelectionFont = new System.Drawing.Font(richTextBoxPrintCtrl1.SelectionFont.FontFamily, 10, FontStyle.Bold);
                    richTextBoxPrintCtrl1.SelectionColor = Color.Tomato;
                }

                // _VANo is non-empty only after Kopf has run, so plain record lists get no heading
                // formatting.
                if (_VANo != string.Empty)
                {
                    // Size 11, bold, italic and underlined, over the heading characters that Kopf
                    // wrote at index 0.
                    richTextBoxPrintCtrl1.Select(0, _VANo.Length);
                    richTextBoxPrintCtrl1.SelectionFont = new System.Drawing.Font(richTextBoxPrintCtrl1.SelectionFont.FontFamily, 11, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
                    richTextBoxPrintCtrl1.SelectionColor = Color.Black;
                }

                if (_Adresse != string.Empty)
                {
                    // The selection starts after the heading text and the three newlines Kopf
                    // writes after it, and covers as many characters as the address has.
                    richTextBoxPrintCtrl1.Select(_VANo.Length + 3, _Adresse.Length);
                    richTextBoxPrintCtrl1.SelectionFont = new System.Drawing.Font(richTextBoxPrintCtrl1.SelectionFont.FontFamily, 10, FontStyle.Bold | FontStyle.Italic);
                    richTextBoxPrintCtrl1.SelectionColor = Color.Black;
                }

            }

            catch (Exception err)

            {
                MessageBox.Show(err.Message, "Fehler in der Anwendung.../frm_D 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// F1 opens a help topic chosen by an exact match on the form title, which callers set; a
        /// title that is not listed opens nothing. KeyPreview is set in the designer, so the form
        /// sees the key even when the text box has focus. The settings object and the help file
        /// path are created on every key press, not only for F1.
        /// </summary>
        private void frm_Druck_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            RBSettings _newRBSettings = new RBSettings();
            string path_htmlhelp = _newRBSettings._HelpFile();

            if (e.KeyCode == Keys.F1)
            {
                if (this.Text == "Liste - Versandanweisung drucken oder speichern" || this.Text == "Detail - Versandanweisung drucken oder speichern")
                {
                    Help.ShowHelp(this, path_htmlhelp, "64_VAdruckenoderspeichern.htm");
                }
                if (this.Text == "Baustellenversorgung drucken oder speichern")
                {
                    Help.ShowHelp(this, path_htmlhelp, "60_Listedruckenoderspeichern.htm");
                }

                if (this.Text == "Spezialwerkzeugliste drucken oder speichern")
                {
                    Help.ShowHelp(this, path_htmlhelp, "44_Listedruckenoderspeichern.htm");
                }


                if (this.Text == "Prüflinge drucken oder speichern")
                {
                    Help.ShowHelp(this, path_htmlhelp, "33_Listedruckenoderspeichern.htm");
                }

                if (this.Text == "Benutzer-Liste drucken oder speichern...")
                {
                    Help.ShowHelp(this, path_htmlhelp, "20_Listedruckenoderspeichern.htm");
                }
            }
        }

        /// <summary>
        /// Each print or preview run starts from the first character; without this reset, a run
        /// would begin where the previous one stopped.
        /// </summary>
        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            checkPrint = 0;
        }

        /// <summary>
        /// Prints one page starting at checkPrint and keeps the returned index as the start of the
        /// next page; while it is below TextLength, another page is requested. Example: with 5000
        /// characters, a first page returning 2100 sets HasMorePages, the next call starts at 2100,
        /// and a return of 5000 ends the run.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            try
            {
                checkPrint = richTextBoxPrintCtrl1.Print(checkPrint, richTextBoxPrintCtrl1.TextLength, e);
                this.Cursor = Cursors.AppStarting;
                if (checkPrint < richTextBoxPrintCtrl1.TextLength)
                {
                    e.HasMorePages = true;
                }
                else
                {
                    e.HasMorePages = false;
                }
                this.Cursor = Cursors.Default;
            }

            catch (Exception err)

            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(err.Message, "Fehler in der Anwendung.../frm_D 3.1", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Saves the text as RTF or PDF under a name the user picks; the proposed name is _Filename
        /// plus the date and time digits. Afterwards it offers to open the saved file.
        /// </summary>
        private void bntSave_Click(object sender, System.EventArgs e)
        {

            try
            {
                Process SpeicherProcess = new Process();
                // Dots are removed from the short date and colons from the short time, both in the
                // current culture's format; any other separators stay in the name.
                string dateiDatum = System.DateTime.Now.ToShortDateString().Replace(".", "");
                string dateiZeit = System.DateTime.Now.ToShortTimeString().Replace(":", "");
                SaveFileDialog SpeichernDialog = new SaveFileDialog();
                // Filter index 1 is RTF and 2 is PDF; the branches below test FilterIndex against
                // these values.
                SpeichernDialog.Filter = "Rich Text Format | *rtf|Portable Document Format | *pdf";
                SpeichernDialog.Title = "Liste speichern...";
                // The handler appends the extension itself (the filter patterns have no dot).
                SpeichernDialog.AddExtension = false;
                SpeichernDialog.FileName = _Filename + dateiDatum + dateiZeit;

                if (SpeichernDialog.ShowDialog() == DialogResult.OK)
                {
                    // A name typed or picked with the extension of the chosen type loses it here,
                    // because the extension is appended below.
                    if (SpeichernDialog.FileName.EndsWith(SpeichernDialog.FilterIndex == 1 ? ".rtf" : ".pdf", StringComparison.OrdinalIgnoreCase))
                    {
                        // Four characters are cut, the length of '.rtf' or '.pdf'. Example:
                        // 'Liste.pdf' with PDF chosen becomes 'Liste' and is then saved as
                        // 'Liste.pdf'; 'Liste.rtf' with PDF chosen is kept and saved as
                        // 'Liste.rtf.pdf'.
                        SpeichernDialog.FileName = SpeichernDialog.FileName.Remove(SpeichernDialog.FileName.Length - 4);
                    }

                    if (SpeichernDialog.FilterIndex == 1)
                    {
                        this.Cursor = Cursors.AppStarting;
                        // The extension is appended to the chosen name.
                        richTextBoxPrintCtrl1.SaveFile(SpeichernDialog.FileName + ".rtf", RichTextBoxStreamType.RichText);
                        this.Cursor = Cursors.Default;
                        DialogResult Anzeigen = MessageBox.Show("Die Datei ''" + SpeichernDialog.FileName + ".rtf'' wurde erfolgreich gespeichert.\nMöchten Sie die Datei jetzt öffnen?", "Datei anzeigen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (Anzeigen == DialogResult.Yes)
                        {

                            SpeicherProcess.StartInfo.FileName = SpeichernDialog.FileName + ".rtf";
                            SpeicherProcess.Start();
                        }
                    }

                    // Checked on its own, after the RTF branch; with this filter FilterIndex is
                    // either 1 or 2.
                    if (SpeichernDialog.FilterIndex == 2)
                    {
                        // Landscape A4, the portrait size rotated.
                        Document doc = new Document(PageSize.A4.Rotate());

                        // FileMode.Create overwrites an existing file of the same name.
                        PdfWriter.GetInstance(doc, new FileStream(SpeichernDialog.FileName + ".pdf", FileMode.Create));

                        doc.Open();
                        // Only the plain Text goes into the PDF, as one paragraph, so the fonts
                        // and colours set by the load handler are not carried over.
                        doc.Add(new Paragraph(richTextBoxPrintCtrl1.Text));
                        doc.Close();

                        DialogResult Anzeigen2 = MessageBox.Show("Die Datei wurde ''" + SpeichernDialog.FileName + ".pdf'' erfolgreich gespeichert.\nMöchten Sie die Datei jetzt öffnen?", "Datei anzeigen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (Anzeigen2 == DialogResult.Yes)
                        {

                            SpeicherProcess.StartInfo.FileName = SpeichernDialog.FileName + ".pdf";
                            SpeicherProcess.Start();
                        }
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Fehler beim speichern.../frm_D 3.2", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Shows the print dialog for printDocument1; on OK it copies the chosen printer settings
        /// into the document's default page settings and prints, which raises BeginPrint and then
        /// PrintPage once per page.
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            try
            {
                printDialog1.AllowSomePages = true;
                printDialog1.ShowHelp = true;
                printDialog1.Document = printDocument1;

                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.AppStarting;
                    printDocument1.DefaultPageSettings.PrinterSettings = printDialog1.Document.PrinterSettings;
                    printDocument1.Print();
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception err)
            {
                // Resets the cursor here as well, because the exception skips the reset inside the
                // try block.
                this.Cursor = Cursors.Default;
                MessageBox.Show(err.Message, "Fehler in der Anwendung.../frm_D 3.3", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The preview dialog is bound to printDocument1, so it runs the same BeginPrint and
        /// PrintPage handlers to render its pages.
        /// </summary>
        private void btnPrintPreview_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.AppStarting;
                printPreviewDialog1.ShowDialog();
                this.Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(err.Message, "Fehler in der Anwendung.../frm_D 4.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Edits the page settings of printDocument1, which preview and print then use.
        /// </summary>
        private void btnPageSetup_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.AppStarting;
                pageSetupDialog1.ShowDialog();
                this.Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(err.Message, "Fehler in der Anwendung.../frm_D 4.1", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bntSchliessen_Click(object sender, System.EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Fehler in der Anwendung.../frm_D 4.2", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit dispose, and only when the
            // container exists.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }



        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Druck));
            this.btnPageSetup = new System.Windows.Forms.Button();
            this.bntSave = new System.Windows.Forms.Button();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.richTextBoxPrintCtrl1 = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
            this.btnPrintPreview = new System.Windows.Forms.Button();
            this.bntSchliessen = new System.Windows.Forms.Button();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.btnPrint = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPageSetup
            // 
            this.btnPageSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPageSetup.Image = ((System.Drawing.Image)(resources.GetObject("btnPageSetup.Image")));
            this.btnPageSetup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPageSetup.Location = new System.Drawing.Point(714, 239);
            this.btnPageSetup.Name = "btnPageSetup";
            this.btnPageSetup.Size = new System.Drawing.Size(133, 47);
            this.btnPageSetup.TabIndex = 8;
            this.btnPageSetup.Text = "Seite einrichten";
            this.btnPageSetup.UseVisualStyleBackColor = true;
            this.btnPageSetup.Click += new System.EventHandler(this.btnPageSetup_Click);
            // 
            // bntSave
            // 
            this.bntSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bntSave.Image = ((System.Drawing.Image)(resources.GetObject("bntSave.Image")));
            this.bntSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bntSave.Location = new System.Drawing.Point(714, 47);
            this.bntSave.Name = "bntSave";
            this.bntSave.Size = new System.Drawing.Size(133, 47);
            this.bntSave.TabIndex = 11;
            this.bntSave.Text = "Speichern";
            this.bntSave.UseVisualStyleBackColor = true;
            this.bntSave.Click += new System.EventHandler(this.bntSave_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.AllowPrintToFile = false;
            this.printDialog1.UseEXDialog = true;
            // 
            // richTextBoxPrintCtrl1
            // 
            this.richTextBoxPrintCtrl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxPrintCtrl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.richTextBoxPrintCtrl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxPrintCtrl1.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxPrintCtrl1.Location = new System.Drawing.Point(15, 0);
            this.richTextBoxPrintCtrl1.Name = "richTextBoxPrintCtrl1";
            this.richTextBoxPrintCtrl1.ReadOnly = true;
            this.richTextBoxPrintCtrl1.Size = new System.Drawing.Size(669, 505);
            this.richTextBoxPrintCtrl1.TabIndex = 1;
            this.richTextBoxPrintCtrl1.Text = "";
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintPreview.Image")));
            this.btnPrintPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintPreview.Location = new System.Drawing.Point(714, 175);
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(133, 47);
            this.btnPrintPreview.TabIndex = 10;
            this.btnPrintPreview.Text = "Seitenansicht";
            this.btnPrintPreview.UseVisualStyleBackColor = true;
            this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
            // 
            // bntSchliessen
            // 
            this.bntSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bntSchliessen.Image = ((System.Drawing.Image)(resources.GetObject("bntSchliessen.Image")));
            this.bntSchliessen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bntSchliessen.Location = new System.Drawing.Point(714, 303);
            this.bntSchliessen.Name = "bntSchliessen";
            this.bntSchliessen.Size = new System.Drawing.Size(133, 47);
            this.bntSchliessen.TabIndex = 12;
            this.bntSchliessen.Text = "Schließen";
            this.bntSchliessen.UseVisualStyleBackColor = true;
            this.bntSchliessen.Click += new System.EventHandler(this.bntSchliessen_Click);
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(714, 111);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(133, 47);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "Drucken";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel1.Controls.Add(this.richTextBoxPrintCtrl1);
            this.panel1.Location = new System.Drawing.Point(12, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(684, 508);
            this.panel1.TabIndex = 13;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.ShowIcon = false;
            this.printPreviewDialog1.Visible = false;
            // 
            // frm_Druck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 515);
            this.Controls.Add(this.btnPageSetup);
            this.Controls.Add(this.bntSave);
            this.Controls.Add(this.btnPrintPreview);
            this.Controls.Add(this.bntSchliessen);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Druck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Benutzerliste drucken oder speichern...";
            this.Load += new System.EventHandler(this.frm_Druck_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_Druck_KeyDown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
