using System.Windows.Forms;

namespace OutilsDeMesure
{
    public partial class frm_DatabaseConnection : Form
    {
        public frm_DatabaseConnection()
        {
            InitializeComponent();
        }
    }
}
