/*
 * Maps stored setting texts to drawing and docking values and finds the help file path. It checks
 * the user-profile folder first and falls back to the working directory.
 */
using System.Drawing.Drawing2D;
using System;
using System.IO;
using WeifenLuo.WinFormsUI.Docking;
using Microsoft.Win32;

namespace OutilsDeMesure
{
    class RBSettings
    {
        internal string _Path = Environment.GetEnvironmentVariable("userprofile");
        internal const string _NameOfHelpFile = "OdMHlp2019.chm";
        internal const string _NameOfFolder = "OutilDeMesure2020";

        /// <summary>
        /// Only the four exact German labels are recognised; any other text, including null,
        /// returns Horizontal.
        /// </summary>
        internal LinearGradientMode Verlauf(string verlaufText)
        {
            if (verlaufText == "Vertikal")
                return LinearGradientMode.Vertical;
            else if (verlaufText == "Horizontal")
                return LinearGradientMode.Horizontal;
            else if (verlaufText == "Rückwärts Diagonal")
                return LinearGradientMode.BackwardDiagonal;
            else if (verlaufText == "Vorwärts Diagonal")
                return LinearGradientMode.ForwardDiagonal;
            else
                return LinearGradientMode.Horizontal;
        }
        internal DockState Module()
        {
            // The default DockState.DockLeft turns into "DockLeft" when the value is missing. A
            // missing key makes GetValue return null, which Convert.ToString turns into "", and
            // that also lands in the default branch.
            switch (Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\SetModulWindow", "DockState", DockState.DockLeft)))
            {
                case "DockBottom":
                    return DockState.DockBottom;
                case "Document":
                    return DockState.Document;
                case "Float":
                    return DockState.Float;
                case "DockBottomAutoHide":
                    return DockState.DockBottomAutoHide;
                case "DockLeft":
                    return DockState.DockLeft;
                case "DockLeftAutoHide":
                    return DockState.DockLeftAutoHide;
                case "DockRight":
                    return DockState.DockRight;
                case "DockRightAutoHide":
                    return DockState.DockRightAutoHide;
                case "DockTop":
                    return DockState.DockTop;
                case "DockTopAutoHide":
                    return DockState.DockTopAutoHide;
                case "Unknown":
                    return DockState.Unknown;
                default:
                    return DockState.DockLeft;
            }
        }
        internal string _HelpFile()
        {
            try
            {
                // This literal repeats _NameOfFolder and _NameOfHelpFile instead of using them, so
                // changing those constants leaves this path unchanged.
                var hilfeDatei = _Path+@"\OutilDeMesure2020\OdMHlp2019.chm";
                if (File.Exists(hilfeDatei))
                    return hilfeDatei;
                else
                    return Environment.CurrentDirectory + @"\OdMHlp2019.chm";
            }
            catch (Exception)
            {
                // Any exception while building or checking the profile path falls back to the
                // working-directory copy, the same result as a missing file.
                return Environment.CurrentDirectory + @"\OdMHlp2019.chm";
            }
        }
    }
}
