/*
 * Tests for the print window frm_Druck, without any database. A list is built through
 * textToolsUebergeben. Speichern clicks Save and lets a timer fill in the save dialog and answer
 * the follow-up question. Other tests call the Load handler to check the footer and highlighting.
 * Printing is driven page by page through the private PrintDocument handlers against a bitmap,
 * with the loop ending when HasMorePages turns false.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Xunit;

namespace OutilsDeMesure.Tests
{
    public class DruckTests
    {
        /// <summary>
        /// Reaches the window's private instance handlers by name.
        /// </summary>
        static object Rufe(frm_Druck form, string methode, params object[] argumente)
        {
            return typeof(frm_Druck).GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, argumente);
        }

        /// <summary>
        /// Entries are numbered from 1, so two entries give serial numbers SN-1001 and SN-1002.
        /// </summary>
        static frm_Druck Liste(int eintraege)
        {
            var form = new frm_Druck { _Filename = "Liste", gsBenutzerName = "Meier" };
            for (int i = 1; i <= eintraege; i++)
                form.textToolsUebergeben(i, "Messschieber " + i, "SN-" + (1000 + i), "L1", "aktiv", "01.03.2027", "Regal 4", "Huber", "geprüft");
            return form;
        }

        /// <summary>
        /// Clicks "Speichern" as a user does: in the save dialog picks the file type (0 RTF, 1 PDF)
        /// and types the name, then answers "No" to "Datei anzeigen?". Returns the name the dialog
        /// proposed and the titles of the message boxes.
        /// </summary>
        static List<string> Speichern(frm_Druck form, int typ, string name)
        {
            var gesehen = new List<string>();
            var erledigt = new HashSet<Form>();
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                // The last visible open form other than the print window is taken to be the dialog
                // or message box currently on top.
                var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f != form);
                // HashSet.Add returns false for a window already handled, so each window is filled
                // in or answered only once, although the timer keeps ticking every 300 ms.
                if (dialog == null || !erledigt.Add(dialog)) return;
                if (dialog.GetType().Name == "MessageBoxForm") { gesehen.Add(dialog.Text); dialog.DialogResult = DialogResult.No; return; }
                // Assumes the save dialog's first ComboBox is the file type and its second is the
                // name field.
                var felder = dialog.Controls.OfType<ComboBox>().ToList();
                // Records the proposed name before overwriting it, so it becomes the first entry
                // of the result.
                gesehen.Add(felder[1].Text);
                felder[0].SelectedIndex = typ;
                felder[1].Text = name;
                // The button is found by its English caption "Save".
                dialog.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            };
            timer.Start();
            // The handler blocks while the modal dialog runs; the timer ticks inside that dialog's
            // message loop. The finally block disposes the timer even if the handler throws.
            try { Rufe(form, "bntSave_Click", null, EventArgs.Empty); }
            finally { timer.Dispose(); }
            return gesehen;
        }

        [Fact]
        public void Speichern_AlsRtf_MitVorgeschlagenemNamen()
        {
            // A unique temp path without extension; the save appends it.
            string name = Path.Combine(Path.GetTempPath(), "liste" + Guid.NewGuid().ToString("N"));
            using (var form = Liste(2))
            {
                var gesehen = Speichern(form, 0, name);
                // The proposed name is _Filename followed by today's short date with its dots
                // removed.
                Assert.StartsWith("Liste" + DateTime.Now.ToShortDateString().Replace(".", ""), gesehen[0]);
                Assert.Equal("Datei anzeigen?", gesehen[1]);
            }
            using (var gelesen = new RichTextBox())
            {
                gelesen.LoadFile(name + ".rtf", RichTextBoxStreamType.RichText);
                // The second entry's serial number appears after a tab in the saved text.
                Assert.Contains("Seriennummer:\tSN-1002", gelesen.Text);
            }
            File.Delete(name + ".rtf");
        }

        [Fact]
        public void Speichern_AlsPdf_A4Quer()
        {
            string name = Path.Combine(Path.GetTempPath(), "liste" + Guid.NewGuid().ToString("N"));
            using (var form = Liste(2))
                Assert.Equal("Datei anzeigen?", Speichern(form, 1, name)[1]);
            var pdf = new PdfReader(name + ".pdf");
            Assert.Equal(1, pdf.NumberOfPages);
            var seite = pdf.GetPageSizeWithRotation(1);
            // A page wider than it is tall means landscape.
            Assert.True(seite.Width > seite.Height);
            // The raw content stream of page 1 is decoded as code page 1252 to search for an
            // entry's name.
            Assert.Contains("Messschieber 2", Encoding.GetEncoding(1252).GetString(pdf.GetPageContent(1)));
            pdf.Close();
            File.Delete(name + ".pdf");
        }

        [Fact]
        public void Laden_SchreibtFusszeileUndHebtZusatztextHervor()
        {
            using (var form = Liste(1))
            {
                // Set before Load, because the test expects Load to write it into the text.
                form._ZusatzText = "Bitte bis Freitag zurückgeben.";
                Rufe(form, "frm_Druck_Load", null, EventArgs.Empty);
                var text = (RichTextBox)form.Controls.Find("richTextBoxPrintCtrl1", true)[0];
                // The footer follows the last entry: an underline, blank lines, then today's long
                // date and a time label.
                Assert.Contains("geprüft\n_________________________________\n\n\n\nDatum: " + DateTime.Now.ToLongDateString() + " Uhrzeit: ", text.Text);
                // The text must end with the user line and the extra text framed by two lines of
                // 75 asterisks.
                Assert.EndsWith("\n\n\nUser: Meier\n\n\n" + new string('*', 75) + "\nBitte bis Freitag zurückgeben.\n" + new string('*', 75), text.Text);
                text.Select(text.Text.IndexOf("Bitte"), 5);
                // Colours are compared as ARGB values; comparing Color values directly would also
                // compare the colour name.
                Assert.Equal(Color.Tomato.ToArgb(), text.SelectionColor.ToArgb());
                Assert.True(text.SelectionFont.Bold);
            }
        }

        [Fact]
        public void Drucken_BrichtLangeListenAufSeitenUm()
        {
            // Forty entries should be too long for one page. The 850×1100 page has 100-pixel
            // margins, leaving a 650×900 printing area.
            using (var form = Liste(40))
            using (var bild = new Bitmap(850, 1100))
            using (var g = Graphics.FromImage(bild))
            {
                var laenge = ((RichTextBox)form.Controls.Find("richTextBoxPrintCtrl1", true)[0]).TextLength;
                // BeginPrint runs first, as a real print job would, before the first page.
                Rufe(form, "printDocument1_BeginPrint", null, new PrintEventArgs());
                int seiten = 0;
                PrintPageEventArgs seite;
                // Each PrintPage call gets new event args; the handler sets HasMorePages when text
                // is left over.
                do
                {
                    seite = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), new PageSettings());
                    Rufe(form, "printDocument1_PrintPage", null, seite);
                    seiten++;
                } while (seite.HasMorePages && seiten < 100);
                // The cap of 100 stops an endless loop. Reaching it, or printing only one page,
                // fails the range check.
                Assert.InRange(seiten, 2, 99);
                // checkPrint must end at the text length, meaning every character was printed.
                Assert.Equal(laenge, typeof(frm_Druck).GetField("checkPrint", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
            }
        }
    }
}
