using System.Windows.Forms;

namespace OutilsDeMesure
{
    public partial class frm_Bild : Form
    {
        public frm_Bild()
        {
            InitializeComponent();
        }

        internal void UebergabeWerkzeug(string _Werkzeugnummer, string _Bezeichnung, string _Lagerort, string _Baureihe, string _Bestand)
        {
        }
    }
}
