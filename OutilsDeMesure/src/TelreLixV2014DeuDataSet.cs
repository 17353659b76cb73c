namespace OutilsDeMesure
{
    /// <summary>The tools database under the second name frm_Excel uses: the same file and tables.</summary>
    public class TelreLixV2014DeuDataSet : RBToolstewardV2014DeuDataSet { }
}

namespace OutilsDeMesure.TelreLixV2014DeuDataSetTableAdapters
{
    public class SpezialwerkzeugeTableAdapter : RBToolstewardV2014DeuDataSetTableAdapters.SpezialwerkzeugeTableAdapter { }
    public class WerkzeugentnahmeTableAdapter : RBToolstewardV2014DeuDataSetTableAdapters.WerkzeugentnahmeTableAdapter { }
    public class TableAdapterManager : RBToolstewardV2014DeuDataSetTableAdapters.TableAdapterManager { }
}
