/*
 * Books repeated tool numbers in the form's grid against shared stock. Each bookable row passes
 * its LgBestandNB to every later row with the same tool number. That row then stores the stock
 * minus its Menge, or is marked unavailable and unbookable if the result would be negative. Later
 * rows are updated before their own turn, so stock carries forward.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace OutilsDeMesure
{
    class CS_Werkzeuge
    {
        /// <summary>
        /// Image placed in the Bedarf_vorhanden cell of rows whose quantity cannot be covered.
        /// </summary>
        Bitmap _No = OutilsDeMesure.Properties.Resources.data_delete;

        internal void DoppelteWerkzeuge(frm_Excel _Excel)
        {
            try
            {
                string werkzeugnummer = string.Empty;
                int folgeZeile = 0;
                int anzahl = 0;
                int restant = 0;

                // Example: stock 10, then Menge 4 and Menge 3 for the same tool: pass i=0 writes 6
                // and 7, then pass i=1 reads 6 and overwrites the third row with 3.
                for (int i = 0; i < _Excel.dGV_ExcelDatei.RowCount; i++)
                {
                    werkzeugnummer = _Excel.dGV_ExcelDatei.Rows[i].Cells["Werkzeugnummer"].Value.ToString();
                    folgeZeile = i + 1;
                    for (; folgeZeile < _Excel.dGV_ExcelDatei.RowCount; folgeZeile++)
                    {
                        // Comparison is exact string equality, so differing case or surrounding
                        // spaces count as different tools. Only a bookable row i takes stock; a row
                        // that cannot be booked leaves it to the rows after it.
                        if (Convert.ToBoolean(_Excel.dGV_ExcelDatei.Rows[i].Cells["Buchbar"].Value)
                            && werkzeugnummer == _Excel.dGV_ExcelDatei.Rows[folgeZeile].Cells["Werkzeugnummer"].Value.ToString())
                        {
                            Int16 bestand = Convert.ToInt16(_Excel.dGV_ExcelDatei.Rows[i].Cells["LgBestandNB"].Value);
                            anzahl = Convert.ToInt16(_Excel.dGV_ExcelDatei.Rows[folgeZeile].Cells["Menge"].Value);
                            restant = bestand - anzahl;
                            // A remainder of exactly zero still counts as covered.
                            if (restant >= 0)
                            {
                                _Excel.dGV_ExcelDatei.Rows[folgeZeile].Cells["LgBestandNB"].Value = restant.ToString();
                            }
                            else
                            {
                                _Excel.dGV_ExcelDatei.Rows[folgeZeile].Cells["Bedarf_vorhanden"].Value = _No;
                                _Excel.dGV_ExcelDatei.Rows[folgeZeile].Cells["Bedarf_vorhanden"].ToolTipText = "Gewünschte Menge nicht vorhanden...";
                                // Once unbookable, this row no longer passes stock to the rows
                                // after it.
                                _Excel.dGV_ExcelDatei.Rows[folgeZeile].Cells["Buchbar"].Value = false;
                            }
                        }
                    }
                }                
            }
            catch (Exception _Ausnahme)
            {
                // Any failure, such as a missing tool number or a value outside Int16, ends the
                // whole scan, and cells changed before it keep their values.
                MessageBox.Show(_Ausnahme.Message.ToString() + "\n\nFC: " + _Ausnahme.HResult, "frm_Excel 6.0", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
