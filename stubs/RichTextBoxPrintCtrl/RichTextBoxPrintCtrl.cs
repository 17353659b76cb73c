// Stand-in for the RichTextBoxPrintCtrl control library (not available): a RichTextBox that prints
// a range of its text onto a page. Mono has no EM_FORMATRANGE, so the text is drawn as plain text
// in the control's font.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RichTextBoxPrintCtrl
{
    public class RichTextBoxPrintCtrl : RichTextBox
    {
        /// <summary>
        /// Draws the text from charFrom up to charTo into the margins of the page, wrapping the
        /// lines, and returns the index of the first character that did not fit.
        /// </summary>
        public int Print(int charFrom, int charTo, PrintPageEventArgs e)
        {
            string text = Text.Substring(charFrom, charTo - charFrom);
            using (StringFormat format = new StringFormat(StringFormatFlags.LineLimit))
            using (SolidBrush brush = new SolidBrush(ForeColor))
            {
                format.SetTabStops(0, new float[] { 50, 50, 50, 50, 50, 50, 50, 50, 50, 50 });
                int zeichen, zeilen;
                e.Graphics.MeasureString(text, Font, e.MarginBounds.Size, format, out zeichen, out zeilen);
                e.Graphics.DrawString(text.Substring(0, zeichen), Font, brush, e.MarginBounds, format);
                // at least one character per page, so paging always ends
                return charFrom + Math.Max(zeichen, 1);
            }
        }
    }
}
