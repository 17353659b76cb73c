using System.Windows.Forms;

namespace OutilsDeMesure
{
    public partial class frm_About : Form
    {
        private string _Benutzer;
        private int _Key;

        public frm_About()
        {
            InitializeComponent();
        }

        internal void _Schluessel(string _User, int _Schluessel)
        {
            _Benutzer = _User;
            _Key = _Schluessel;
        }
    }
}
