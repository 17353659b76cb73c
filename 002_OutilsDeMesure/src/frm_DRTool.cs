using System.Windows.Forms;

namespace OutilsDeMesure
{
    public partial class frm_DRTool : Form
    {
        public frm_DRTool()
        {
            InitializeComponent();
        }
    }
}
