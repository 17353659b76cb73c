using WeifenLuo.WinFormsUI.Docking;

namespace OutilsDeMesure
{
    public partial class frm_ActionLog : DockContent
    {
        public frm_ActionLog()
        {
            InitializeComponent();
        }
    }
}
