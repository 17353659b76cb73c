// Stand-in for Microsoft.Office.Interop.Excel (Excel automation, not available here): only the
// members the program calls, shaped like the embedded interop types. Workbooks are real .xlsx
// files, written and read through ClosedXML.
using System;
using System.Collections.Generic;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode { xlNoChange = 1, xlShared = 2, xlExclusive = 3 }

    public class _Application
    {
        private readonly Workbooks _Workbooks = new Workbooks();
        public Workbooks Workbooks { get { return _Workbooks; } }

        /// <summary>
        /// Ends the "Excel session": every workbook it holds is closed without saving.
        /// </summary>
        public void Quit()
        {
            foreach (Workbook mappe in _Workbooks.Liste) { mappe.Mappe.Dispose(); }
            _Workbooks.Liste.Clear();
        }
    }

    public class Application : _Application
    {
    }

    public class Workbooks
    {
        internal readonly List<Workbook> Liste = new List<Workbook>();

        /// <summary>
        /// A new workbook with one empty sheet (the template is not used).
        /// </summary>
        public _Workbook Add(object Template)
        {
            XLWorkbook mappe = new XLWorkbook();
            mappe.Worksheets.Add("Tabelle1");
            return Merken(mappe);
        }

        public Workbook Open(string Filename)
        {
            return Merken(new XLWorkbook(Filename));
        }

        private Workbook Merken(XLWorkbook mappe)
        {
            Workbook neu = new Workbook(mappe);
            Liste.Add(neu);
            return neu;
        }
    }

    public class _Workbook
    {
        internal readonly XLWorkbook Mappe;
        internal _Workbook(XLWorkbook mappe) { Mappe = mappe; }

        /// <summary>
        /// The first sheet of the workbook.
        /// </summary>
        public Worksheet ActiveSheet { get { return new Worksheet(Mappe.Worksheet(1)); } }

        /// <summary>
        /// Saves as .xlsx; the further arguments of Excel's SaveAs (format, passwords, access
        /// mode ...) are taken and not used.
        /// </summary>
        public void SaveAs(object Filename, params object[] Weitere)
        {
            Mappe.SaveAs(Filename.ToString());
        }
    }

    public class Workbook : _Workbook
    {
        internal Workbook(XLWorkbook mappe) : base(mappe) { }
    }

    public class _Worksheet
    {
        internal readonly IXLWorksheet Blatt;
        internal _Worksheet(IXLWorksheet blatt) { Blatt = blatt; }

        public string Name { set { Blatt.Name = value; } }

        /// <summary>
        /// All cells of the sheet; Cells[row, column] is one cell.
        /// </summary>
        public Range Cells { get { return new Range(Blatt, null); } }

        /// <summary>
        /// Range["B1", "B1"] is the cell B1 (ranges of one cell, as the program uses them).
        /// </summary>
        public Range Range { get { return new Range(Blatt, null); } }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(IXLWorksheet blatt) : base(blatt) { }
    }

    public class Range
    {
        private readonly IXLWorksheet _Blatt;
        private readonly IXLCell _Zelle;

        internal Range(IXLWorksheet blatt, IXLCell zelle)
        {
            _Blatt = blatt;
            _Zelle = zelle;
        }

        private IXLStyle Stil { get { return _Zelle != null ? _Zelle.Style : _Blatt.Style; } }

        /// <summary>
        /// One cell: read gives the cell as a Range, assignment sets its value (as Excel does).
        /// </summary>
        public dynamic this[int Zeile, int Spalte]
        {
            get { return new Range(_Blatt, _Blatt.Cell(Zeile, Spalte)); }
            set { _Blatt.Cell(Zeile, Spalte).Value = XLCellValue.FromObject((object)value); }
        }

        public Range this[string Zelle1, string Zelle2]
        {
            get { return new Range(_Blatt, _Blatt.Cell(Zelle1)); }
        }

        public string NumberFormat { set { Stil.NumberFormat.Format = value; } }

        public Font Font { get { return new Font(Stil.Font); } }

        /// <summary>
        /// The raw value: null for an empty cell, a double for numbers and dates (dates as
        /// OLE Automation day numbers), else the text or the bool.
        /// </summary>
        public object Value2
        {
            get
            {
                XLCellValue wert = _Zelle.Value;
                if (wert.IsBlank) { return null; }
                if (wert.IsNumber) { return wert.GetNumber(); }
                if (wert.IsDateTime) { return wert.GetDateTime().ToOADate(); }
                if (wert.IsBoolean) { return wert.GetBoolean(); }
                if (wert.IsTimeSpan) { return wert.GetTimeSpan().TotalDays; }
                return wert.ToString();
            }
        }

        /// <summary>
        /// The value as the cell shows it, formatted. Format 14 is Excel's short date of the
        /// system's culture.
        /// </summary>
        public string Text
        {
            get
            {
                if (_Zelle.Value.IsDateTime && _Zelle.Style.NumberFormat.NumberFormatId == 14)
                {
                    return _Zelle.GetDateTime().ToShortDateString();
                }
                return _Zelle.GetFormattedString();
            }
        }
    }

    public class Font
    {
        private readonly IXLFont _Font;
        internal Font(IXLFont font) { _Font = font; }

        public double Size { set { _Font.FontSize = value; } }
        public string Name { set { _Font.FontName = value; } }
        public System.Drawing.Color Color { set { _Font.FontColor = XLColor.FromColor(value); } }
    }
}
