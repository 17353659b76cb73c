#pragma warning disable 1591

namespace OutilsDeMesure {
    public partial class frm_Spezialtool {

        private RBToolstewardV2014DeuDataSet rBToolstewardV2014DeuDataSet;

        internal global::System.Windows.Forms.BindingSource spezialwerkzeugeBindingSource;

        private OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.SpezialwerkzeugeTableAdapter spezialwerkzeugeTableAdapter;

        private OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.TableAdapterManager tableAdapterManager;

        private global::System.Windows.Forms.BindingNavigator spezialwerkzeugeBindingNavigator;

        private global::System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

        private global::System.Windows.Forms.ToolStripMenuItem optionenToolStripMenuItem;

        private global::System.Windows.Forms.ToolStripMenuItem schriftToolStripMenuItem1;

        private global::System.Windows.Forms.ToolStripMenuItem spalteToolStripMenuItem;

        private global::System.Windows.Forms.ToolStripMenuItem zeileToolStripMenuItem1;

        private global::System.Windows.Forms.ToolStripMenuItem farbenToolStripMenuItem;

        private global::System.Windows.Forms.ToolStripMenuItem hintergrundToolStripMenuItem;

        private global::System.Windows.Forms.ToolStripMenuItem zeileToolStripMenuItem;

        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

        private global::System.Windows.Forms.ToolStripMenuItem zurücksetzenToolStripMenuItem;

        private global::System.Windows.Forms.StatusStrip statusStrip1;

        private global::System.Windows.Forms.ToolStripStatusLabel lbl_AktuellePosition;

        private global::System.Windows.Forms.ToolStripStatusLabel lbl_Von;

        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator7;

        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

        private global::System.Windows.Forms.ToolStripButton bnt_Aendern;

        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator3;

        private global::System.Windows.Forms.ToolStripButton bnt_Loeschen;

        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator4;

        private global::System.Windows.Forms.ToolStripButton bnt_Drucken;

        private global::System.Windows.Forms.ProgressBar tSProgressBar;

        private global::System.Windows.Forms.ToolStripButton bnt_Refresh;

        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator9;

        private global::System.Windows.Forms.ToolStripMenuItem abbildToolStripMenuItem;

        private global::System.Windows.Forms.ToolStripMenuItem TSMI_Anzeigen;

        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator10;

        private global::System.Windows.Forms.ToolStripMenuItem TSMI_Pfad;

        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator11;

        private global::System.Windows.Forms.GroupBox gB_First;

        private global::System.Windows.Forms.PictureBox bnt_Mehrfach;

        private global::System.Windows.Forms.Label lbl_VANummer;

        private global::System.Windows.Forms.TextBox txt_Wrkzgnr;

        private global::System.Windows.Forms.TextBox txt_FilterGeaendert;

        private global::System.Windows.Forms.Label label4;

        private global::System.Windows.Forms.Label label1;

        private global::System.Windows.Forms.Label label23;

        private global::System.Windows.Forms.TextBox txt_FilterWrkzgnr;

        private global::System.Windows.Forms.Label label9;

        private global::System.Windows.Forms.TextBox txt_FilterNotiz;

        private global::System.Windows.Forms.Label label5;

        private global::System.Windows.Forms.TextBox txt_FilterLagerort;

        private global::System.Windows.Forms.Label label2;

        private global::System.Windows.Forms.TextBox txt_FilterBaureihe;

        private global::System.Windows.Forms.TextBox txt_FilterBezeichnung;

        private global::System.Windows.Forms.GroupBox gB_Three;

        private global::System.Windows.Forms.StatusStrip statusStripVA;

        private global::System.Windows.Forms.ToolStripStatusLabel tSS_Info;

        private global::System.Windows.Forms.ToolStripButton tSB_Search;

        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator13;

        private global::System.Windows.Forms.ToolStripButton tSB_Back;

        private global::System.Windows.Forms.ToolStripButton tSB_Start;

        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator14;

        private global::System.Windows.Forms.ToolStripButton bnt_NeuesTool;

        private global::System.Windows.Forms.BindingNavigator versandAnweisungBindingNavigator;
        internal global::System.Windows.Forms.DataGridView spezialwerkzeugeDataGridView;
        internal global::System.Windows.Forms.GroupBox gB_Two;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn Col_Bezeichnung;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn Col_Werkzeugnummer;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn Col_Baureihe;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn Col_Bestand;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn Col_Lagerort;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn Col_Geaendert;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn Col_Notiz;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn Col_SBB;
        private global::System.Windows.Forms.ToolTip toolTip1;
    }
}

#pragma warning restore 1591
