namespace OutilsDeMesure
{
    /// <summary>
    /// Restores the tool database from a backup made by frm_DSTool: the steps, formats and the
    /// rollback file are those of frm_DRUser, with frm_DSTool's registry values.
    /// </summary>
    public partial class frm_DRTool : frm_DRUser
    {
        public frm_DRTool() : base(new Passing()._PfadDBTool)
        {
            InitializeComponent();
            _RegSchluessel = @"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure";
            _RegDatei = "DBSaveTool";
            _RegPfad = "DBSaveToolPfad";
            _DateiMuster = "RBOdM14T*";
            _HilfeSeite = "81_DBWerkzeugeF11.htm";
        }
    }
}
