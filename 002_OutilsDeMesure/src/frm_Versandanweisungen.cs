using WeifenLuo.WinFormsUI.Docking;

namespace OutilsDeMesure
{
    public partial class frm_Versandanweisungen : DockContent
    {
        private mdi_Main _MainWindow;
        private string _Benutzer;
        private int _Key;

        public frm_Versandanweisungen(mdi_Main _thisMain)
        {
            _MainWindow = _thisMain;
            InitializeComponent();
        }

        internal void _Schluessel(string _User, int _Schluessel)
        {
            _Benutzer = _User;
            _Key = _Schluessel;
        }

        internal void _DGVAktualisieren()
        {
        }
    }
}
