using System.Windows.Forms;

namespace OutilsDeMesure
{
    public partial class frm_Pfad : Form
    {
        public frm_Pfad()
        {
            InitializeComponent();
        }
    }
}
