using System.Windows.Forms;

namespace OutilsDeMesure
{
    public partial class frm_NeuesTool : Form
    {
        private frm_Messtool _Liste;

        public frm_NeuesTool(frm_Messtool _thisPointer)
        {
            _Liste = _thisPointer;
            InitializeComponent();
        }

        internal void _NeuerDatensatz()
        {
        }

        internal void _AendernDatensatz(string _Werkzeugnummer)
        {
        }
    }
}
