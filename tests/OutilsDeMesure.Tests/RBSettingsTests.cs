/*
 * Covers both ends of the module window's dock setting: a value written through a real start and
 * close, and an unreadable value already in the registry.
 */
using Microsoft.Win32;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace OutilsDeMesure.Tests
{
    /// <summary>The module window's dock side: frm_Module writes it, RBSettings.Module() reads it at the next start.</summary>
    public class RBSettingsTests
    {
        [Fact]
        public void Module_LiestDenVomModulfensterGeschriebenenDockZustand()
        {
            using (var db = new Datenbanken())
            {
                db.Benutzer(3);
                var main = db.Starten();
                var modul = Ui.Feld<frm_Module>(main, "_frmModule");
                modul.DockState = DockState.DockRight;
                // The paint handler is called by hand, because the dock side is stored there and
                // not when DockState changes.
                Ui.Rufe(modul, "frm_Module_Paint", null, null);
                main.Close();
                Assert.Equal(DockState.DockRight, new RBSettings().Module());
            }
        }

        [Fact]
        public void Module_UnbekannterWert_DocktLinks()
        {
            // Any text that names no DockState, such as "Mitte", must give DockLeft and not an
            // error.
            Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\SetModulWindow", "DockState", "Mitte");
            Assert.Equal(DockState.DockLeft, new RBSettings().Module());
        }
    }
}
