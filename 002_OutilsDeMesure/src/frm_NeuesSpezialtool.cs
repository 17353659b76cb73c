using System.Windows.Forms;

namespace OutilsDeMesure
{
    public partial class frm_NeuesSpezialtool : Form
    {
        private frm_Spezialtool _Liste;

        public frm_NeuesSpezialtool(frm_Spezialtool _thisPointer)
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
