using Microsoft.Win32;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace OutilsDeMesure.Tests
{
    /// <summary>RBSettings.Module() reads the module window's dock state under the key frm_Module writes it.</summary>
    public class RBSettingsTests
    {
        const string Schluessel = @"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\SetModulWindow";

        [Fact]
        public void Module_LiestDenGespeichertenDockZustand()
        {
            Registry.SetValue(Schluessel, "DockState", "DockRightAutoHide");
            Assert.Equal(DockState.DockRightAutoHide, new RBSettings().Module());
        }

        [Fact]
        public void Module_UnbekannterWert_DocktLinks()
        {
            Registry.SetValue(Schluessel, "DockState", "Mitte");
            Assert.Equal(DockState.DockLeft, new RBSettings().Module());
        }
    }
}
