using System.Windows.Forms;

namespace OutilsDeMesure
{
    public partial class frm_Documents : Form
    {
        private string _Benutzer;
        private string _Seriennummer;
        private int _Key;

        public frm_Documents()
        {
            InitializeComponent();
        }

        internal void _Schluessel(string _User, string _SN, int _Schluessel)
        {
            _Benutzer = _User;
            _Seriennummer = _SN;
            _Key = _Schluessel;
        }
    }
}
