using WeifenLuo.WinFormsUI.Docking;

namespace OutilsDeMesure
{
    public partial class frm_Feedback : DockContent
    {
        public frm_Feedback()
        {
            InitializeComponent();
        }
    }
}
