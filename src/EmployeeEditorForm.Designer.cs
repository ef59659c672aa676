namespace Administration
{
    partial class EmployeeEditorForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraPanel panelBody;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxPersonalInfo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtMobileNo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ulblName;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxSecurityInfo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtLoginID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtPassword;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton uBtnSave;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxInventory;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugInventory;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uChkSelfAccount;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbReportingTo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbEmployeeType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtEmail;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl uTabControlAccessPermission;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugAdministration;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugICMSCE;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugUplan;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugUniTrack;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugICMSSE;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugSafal;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uOptAccessType;
        private Infragistics.Win.Misc.UltraLabel ulblAccessType;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugFaar;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uChkOrderApprovalRequire;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uChkCanApproveOrder;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugSampark;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCMS;
        private Infragistics.Win.Misc.UltraButton uBtnReset;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EditOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeleteOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrintOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ViewOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAdd", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsEdit", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDelete", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPrint", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsView", 4);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EditOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeleteOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrintOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ViewOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAdd", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsEdit", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDelete", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPrint", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsView", 4);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EditOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeleteOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrintOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ViewOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAdd", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsEdit", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDelete", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPrint", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsView", 4);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EditOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeleteOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrintOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ViewOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAdd", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsEdit", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDelete", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPrint", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsView", 4);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EditOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeleteOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrintOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ViewOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAdd", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsEdit", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDelete", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPrint", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsView", 4);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EditOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeleteOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrintOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ViewOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAdd", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsEdit", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDelete", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPrint", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsView", 4);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EditOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeleteOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrintOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ViewOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAdd", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsEdit", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDelete", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPrint", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsView", 4);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EditOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeleteOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrintOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ViewOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAdd", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsEdit", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDelete", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPrint", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsView", 4);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EditOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeleteOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrintOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ViewOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAdd", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsEdit", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDelete", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPrint", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsView", 4);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Check", 0);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugAdministration = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugICMSSE = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugUniTrack = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugUplan = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugFaar = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugSafal = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugSampark = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugCMS = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugICMSCE = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnReset = new Infragistics.Win.Misc.UltraButton();
            this.uBtnSave = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.panelBody = new Infragistics.Win.Misc.UltraPanel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uTabControlAccessPermission = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.uGroupBoxInventory = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugInventory = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uGroupBoxSecurityInfo = new Infragistics.Win.Misc.UltraGroupBox();
            this.uOptAccessType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ulblAccessType = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtLoginID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uTxtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.uGroupBoxPersonalInfo = new Infragistics.Win.Misc.UltraGroupBox();
            this.uChkCanApproveOrder = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uChkOrderApprovalRequire = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uTxtEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbReportingTo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbEmployeeType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uChkSelfAccount = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uTxtMobileNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugAdministration)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugICMSSE)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugUniTrack)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugUplan)).BeginInit();
            this.ultraTabPageControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugFaar)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSafal)).BeginInit();
            this.ultraTabPageControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSampark)).BeginInit();
            this.ultraTabPageControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCMS)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugICMSCE)).BeginInit();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            this.panelBody.ClientArea.SuspendLayout();
            this.panelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTabControlAccessPermission)).BeginInit();
            this.uTabControlAccessPermission.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxInventory)).BeginInit();
            this.uGroupBoxInventory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxSecurityInfo)).BeginInit();
            this.uGroupBoxSecurityInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uOptAccessType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtLoginID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxPersonalInfo)).BeginInit();
            this.uGroupBoxPersonalInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uChkCanApproveOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uChkOrderApprovalRequire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbReportingTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbEmployeeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uChkSelfAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtMobileNo)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ugAdministration);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(646, 257);
            // 
            // ugAdministration
            // 
            this.ugAdministration.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn33.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn33.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn33.Header.VisiblePosition = 0;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn34.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn34.Header.Caption = "Menu";
            ultraGridColumn34.Header.VisiblePosition = 1;
            ultraGridColumn34.Width = 263;
            ultraGridColumn35.Header.VisiblePosition = 2;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn35.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn35.Width = 32;
            ultraGridColumn36.Header.VisiblePosition = 3;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn36.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn36.Width = 32;
            ultraGridColumn37.Header.VisiblePosition = 4;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn37.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn37.Width = 25;
            ultraGridColumn38.Header.VisiblePosition = 5;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn38.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn38.Width = 42;
            ultraGridColumn39.Header.VisiblePosition = 6;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn39.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn39.Width = 43;
            ultraGridColumn40.DataType = typeof(bool);
            ultraGridColumn40.Header.Caption = "Add";
            ultraGridColumn40.Header.VisiblePosition = 7;
            ultraGridColumn40.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn40.Width = 104;
            ultraGridColumn41.DataType = typeof(bool);
            ultraGridColumn41.Header.Caption = "Edit";
            ultraGridColumn41.Header.VisiblePosition = 8;
            ultraGridColumn41.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn41.Width = 67;
            ultraGridColumn42.DataType = typeof(bool);
            ultraGridColumn42.Header.Caption = "Delete";
            ultraGridColumn42.Header.VisiblePosition = 9;
            ultraGridColumn42.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn42.Width = 74;
            ultraGridColumn43.DataType = typeof(bool);
            ultraGridColumn43.Header.Caption = "Print";
            ultraGridColumn43.Header.VisiblePosition = 10;
            ultraGridColumn43.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn43.Width = 64;
            ultraGridColumn44.DataType = typeof(bool);
            ultraGridColumn44.Header.Caption = "View";
            ultraGridColumn44.Header.VisiblePosition = 11;
            ultraGridColumn44.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn44.Width = 72;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44});
            this.ugAdministration.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            this.ugAdministration.DisplayLayout.GroupByBox.Appearance = appearance1;
            this.ugAdministration.DisplayLayout.GroupByBox.Hidden = true;
            this.ugAdministration.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugAdministration.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugAdministration.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugAdministration.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugAdministration.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugAdministration.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugAdministration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugAdministration.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ugAdministration.Location = new System.Drawing.Point(0, 0);
            this.ugAdministration.Name = "ugAdministration";
            this.ugAdministration.Size = new System.Drawing.Size(646, 257);
            this.ugAdministration.TabIndex = 6;
            this.ugAdministration.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugAccessPermission_InitializeRow);
            this.ugAdministration.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugAccessPermission_ClickCell);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.ugICMSSE);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(646, 259);
            // 
            // ugICMSSE
            // 
            this.ugICMSSE.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn45.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn45.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn45.Header.VisiblePosition = 0;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn46.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn46.Header.Caption = "Menu";
            ultraGridColumn46.Header.VisiblePosition = 1;
            ultraGridColumn46.Width = 337;
            ultraGridColumn47.Header.VisiblePosition = 2;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn47.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn47.Width = 32;
            ultraGridColumn48.Header.VisiblePosition = 3;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn48.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn48.Width = 32;
            ultraGridColumn49.Header.VisiblePosition = 4;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn49.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn49.Width = 25;
            ultraGridColumn50.Header.VisiblePosition = 5;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn50.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn50.Width = 42;
            ultraGridColumn51.Header.VisiblePosition = 6;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn51.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn51.Width = 43;
            ultraGridColumn52.DataType = typeof(bool);
            ultraGridColumn52.Header.Caption = "Add";
            ultraGridColumn52.Header.VisiblePosition = 7;
            ultraGridColumn52.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn52.Width = 78;
            ultraGridColumn53.DataType = typeof(bool);
            ultraGridColumn53.Header.Caption = "Import";
            ultraGridColumn53.Header.VisiblePosition = 8;
            ultraGridColumn53.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn53.Width = 76;
            ultraGridColumn54.DataType = typeof(bool);
            ultraGridColumn54.Header.Caption = "Delete";
            ultraGridColumn54.Header.VisiblePosition = 9;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn54.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn54.Width = 56;
            ultraGridColumn55.DataType = typeof(bool);
            ultraGridColumn55.Header.Caption = "Print";
            ultraGridColumn55.Header.VisiblePosition = 10;
            ultraGridColumn55.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn55.Width = 65;
            ultraGridColumn56.DataType = typeof(bool);
            ultraGridColumn56.Header.Caption = "View";
            ultraGridColumn56.Header.VisiblePosition = 11;
            ultraGridColumn56.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn56.Width = 69;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56});
            this.ugICMSSE.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            this.ugICMSSE.DisplayLayout.GroupByBox.Appearance = appearance2;
            this.ugICMSSE.DisplayLayout.GroupByBox.Hidden = true;
            this.ugICMSSE.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugICMSSE.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugICMSSE.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugICMSSE.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugICMSSE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugICMSSE.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ugICMSSE.Location = new System.Drawing.Point(0, 0);
            this.ugICMSSE.Name = "ugICMSSE";
            this.ugICMSSE.Size = new System.Drawing.Size(646, 259);
            this.ugICMSSE.TabIndex = 7;
            this.ugICMSSE.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugAccessPermission_InitializeRow);
            this.ugICMSSE.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugAccessPermission_ClickCell);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ugUniTrack);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(646, 259);
            // 
            // ugUniTrack
            // 
            this.ugUniTrack.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn57.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn57.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn57.Header.VisiblePosition = 0;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn58.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn58.Header.Caption = "Menu";
            ultraGridColumn58.Header.VisiblePosition = 1;
            ultraGridColumn58.Width = 339;
            ultraGridColumn59.Header.VisiblePosition = 2;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn59.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn59.Width = 32;
            ultraGridColumn60.Header.VisiblePosition = 3;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn60.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn60.Width = 32;
            ultraGridColumn61.Header.VisiblePosition = 4;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn61.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn61.Width = 25;
            ultraGridColumn62.Header.VisiblePosition = 5;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn62.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn62.Width = 42;
            ultraGridColumn63.Header.VisiblePosition = 6;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn63.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn63.Width = 43;
            ultraGridColumn64.DataType = typeof(bool);
            ultraGridColumn64.Header.Caption = "Add/Manage";
            ultraGridColumn64.Header.VisiblePosition = 7;
            ultraGridColumn64.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn64.Width = 87;
            ultraGridColumn65.DataType = typeof(bool);
            ultraGridColumn65.Header.Caption = "Edit/Cancel";
            ultraGridColumn65.Header.VisiblePosition = 8;
            ultraGridColumn65.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn65.Width = 81;
            ultraGridColumn66.DataType = typeof(bool);
            ultraGridColumn66.Header.Caption = "Delete";
            ultraGridColumn66.Header.VisiblePosition = 9;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn66.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn66.Width = 56;
            ultraGridColumn67.DataType = typeof(bool);
            ultraGridColumn67.Header.Caption = "Print";
            ultraGridColumn67.Header.VisiblePosition = 10;
            ultraGridColumn67.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn67.Width = 66;
            ultraGridColumn68.DataType = typeof(bool);
            ultraGridColumn68.Header.Caption = "View";
            ultraGridColumn68.Header.VisiblePosition = 11;
            ultraGridColumn68.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn68.Width = 71;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68});
            this.ugUniTrack.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            this.ugUniTrack.DisplayLayout.GroupByBox.Appearance = appearance3;
            this.ugUniTrack.DisplayLayout.GroupByBox.Hidden = true;
            this.ugUniTrack.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugUniTrack.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugUniTrack.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugUniTrack.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugUniTrack.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugUniTrack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugUniTrack.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ugUniTrack.Location = new System.Drawing.Point(0, 0);
            this.ugUniTrack.Name = "ugUniTrack";
            this.ugUniTrack.Size = new System.Drawing.Size(646, 259);
            this.ugUniTrack.TabIndex = 7;
            this.ugUniTrack.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugAccessPermission_InitializeRow);
            this.ugUniTrack.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugAccessPermission_ClickCell);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ugUplan);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(646, 259);
            // 
            // ugUplan
            // 
            this.ugUplan.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn69.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn69.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn69.Header.VisiblePosition = 0;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn70.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn70.Header.Caption = "Menu";
            ultraGridColumn70.Header.VisiblePosition = 1;
            ultraGridColumn70.Width = 392;
            ultraGridColumn71.Header.VisiblePosition = 2;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn71.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn71.Width = 32;
            ultraGridColumn72.Header.VisiblePosition = 3;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn72.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn72.Width = 32;
            ultraGridColumn73.Header.VisiblePosition = 4;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn73.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn73.Width = 25;
            ultraGridColumn74.Header.VisiblePosition = 5;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn74.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn74.Width = 42;
            ultraGridColumn75.Header.VisiblePosition = 6;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn75.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn75.Width = 43;
            ultraGridColumn76.DataType = typeof(bool);
            ultraGridColumn76.Header.Caption = "Import";
            ultraGridColumn76.Header.VisiblePosition = 7;
            ultraGridColumn76.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn76.Width = 93;
            ultraGridColumn77.DataType = typeof(bool);
            ultraGridColumn77.Header.Caption = "Edit";
            ultraGridColumn77.Header.VisiblePosition = 8;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn77.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn77.Width = 79;
            ultraGridColumn78.DataType = typeof(bool);
            ultraGridColumn78.Header.Caption = "Delete";
            ultraGridColumn78.Header.VisiblePosition = 9;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn78.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn78.Width = 56;
            ultraGridColumn79.DataType = typeof(bool);
            ultraGridColumn79.Header.Caption = "Print";
            ultraGridColumn79.Header.VisiblePosition = 10;
            ultraGridColumn79.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn79.Width = 79;
            ultraGridColumn80.DataType = typeof(bool);
            ultraGridColumn80.Header.Caption = "View";
            ultraGridColumn80.Header.VisiblePosition = 11;
            ultraGridColumn80.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn80.Width = 80;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80});
            this.ugUplan.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            this.ugUplan.DisplayLayout.GroupByBox.Appearance = appearance4;
            this.ugUplan.DisplayLayout.GroupByBox.Hidden = true;
            this.ugUplan.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugUplan.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugUplan.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugUplan.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugUplan.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugUplan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugUplan.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ugUplan.Location = new System.Drawing.Point(0, 0);
            this.ugUplan.Name = "ugUplan";
            this.ugUplan.Size = new System.Drawing.Size(646, 259);
            this.ugUplan.TabIndex = 7;
            this.ugUplan.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugAccessPermission_InitializeRow);
            this.ugUplan.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugAccessPermission_ClickCell);
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.ugFaar);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(646, 259);
            // 
            // ugFaar
            // 
            this.ugFaar.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn81.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn81.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn81.Header.VisiblePosition = 0;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn82.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn82.Header.Caption = "Menu";
            ultraGridColumn82.Header.VisiblePosition = 1;
            ultraGridColumn82.Width = 430;
            ultraGridColumn83.Header.VisiblePosition = 2;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn83.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn83.Width = 32;
            ultraGridColumn84.Header.VisiblePosition = 3;
            ultraGridColumn84.Hidden = true;
            ultraGridColumn84.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn84.Width = 32;
            ultraGridColumn85.Header.VisiblePosition = 4;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn85.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn85.Width = 25;
            ultraGridColumn86.Header.VisiblePosition = 5;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn86.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn86.Width = 42;
            ultraGridColumn87.Header.VisiblePosition = 6;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn87.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn87.Width = 43;
            ultraGridColumn88.DataType = typeof(bool);
            ultraGridColumn88.Header.Caption = "Add";
            ultraGridColumn88.Header.VisiblePosition = 7;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn88.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn88.Width = 84;
            ultraGridColumn89.DataType = typeof(bool);
            ultraGridColumn89.Header.Caption = "Edit";
            ultraGridColumn89.Header.VisiblePosition = 8;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn89.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn89.Width = 86;
            ultraGridColumn90.DataType = typeof(bool);
            ultraGridColumn90.Header.Caption = "Delete";
            ultraGridColumn90.Header.VisiblePosition = 9;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn90.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn90.Width = 94;
            ultraGridColumn91.DataType = typeof(bool);
            ultraGridColumn91.Header.Caption = "Print";
            ultraGridColumn91.Header.VisiblePosition = 10;
            ultraGridColumn91.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn91.Width = 109;
            ultraGridColumn92.DataType = typeof(bool);
            ultraGridColumn92.Header.Caption = "View";
            ultraGridColumn92.Header.VisiblePosition = 11;
            ultraGridColumn92.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn92.Width = 105;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92});
            this.ugFaar.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BackColor2 = System.Drawing.Color.Transparent;
            this.ugFaar.DisplayLayout.GroupByBox.Appearance = appearance5;
            this.ugFaar.DisplayLayout.GroupByBox.Hidden = true;
            this.ugFaar.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugFaar.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugFaar.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugFaar.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugFaar.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugFaar.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugFaar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugFaar.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ugFaar.Location = new System.Drawing.Point(0, 0);
            this.ugFaar.Name = "ugFaar";
            this.ugFaar.Size = new System.Drawing.Size(646, 259);
            this.ugFaar.TabIndex = 7;
            this.ugFaar.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugAccessPermission_InitializeRow);
            this.ugFaar.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugAccessPermission_ClickCell);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.ugSafal);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(646, 259);
            // 
            // ugSafal
            // 
            this.ugSafal.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn93.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn93.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn93.Header.VisiblePosition = 0;
            ultraGridColumn93.Hidden = true;
            ultraGridColumn94.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn94.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn94.Header.Caption = "Menu";
            ultraGridColumn94.Header.VisiblePosition = 1;
            ultraGridColumn94.Width = 310;
            ultraGridColumn95.Header.VisiblePosition = 2;
            ultraGridColumn95.Hidden = true;
            ultraGridColumn95.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn95.Width = 32;
            ultraGridColumn96.Header.VisiblePosition = 3;
            ultraGridColumn96.Hidden = true;
            ultraGridColumn96.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn96.Width = 32;
            ultraGridColumn97.Header.VisiblePosition = 4;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn97.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn97.Width = 25;
            ultraGridColumn98.Header.VisiblePosition = 5;
            ultraGridColumn98.Hidden = true;
            ultraGridColumn98.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn98.Width = 42;
            ultraGridColumn99.Header.VisiblePosition = 6;
            ultraGridColumn99.Hidden = true;
            ultraGridColumn99.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn99.Width = 43;
            ultraGridColumn100.DataType = typeof(bool);
            ultraGridColumn100.Header.Caption = "Add";
            ultraGridColumn100.Header.VisiblePosition = 7;
            ultraGridColumn100.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn100.Width = 66;
            ultraGridColumn101.DataType = typeof(bool);
            ultraGridColumn101.Header.Caption = "Edit";
            ultraGridColumn101.Header.VisiblePosition = 8;
            ultraGridColumn101.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn101.Width = 70;
            ultraGridColumn102.DataType = typeof(bool);
            ultraGridColumn102.Header.Caption = "Delete";
            ultraGridColumn102.Header.VisiblePosition = 9;
            ultraGridColumn102.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn102.Width = 56;
            ultraGridColumn103.DataType = typeof(bool);
            ultraGridColumn103.Header.Caption = "Print";
            ultraGridColumn103.Header.VisiblePosition = 10;
            ultraGridColumn103.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn103.Width = 60;
            ultraGridColumn104.DataType = typeof(bool);
            ultraGridColumn104.Header.Caption = "View";
            ultraGridColumn104.Header.VisiblePosition = 11;
            ultraGridColumn104.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn104.Width = 63;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104});
            this.ugSafal.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColor2 = System.Drawing.Color.Transparent;
            this.ugSafal.DisplayLayout.GroupByBox.Appearance = appearance6;
            this.ugSafal.DisplayLayout.GroupByBox.Hidden = true;
            this.ugSafal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugSafal.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugSafal.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugSafal.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugSafal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSafal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ugSafal.Location = new System.Drawing.Point(0, 0);
            this.ugSafal.Name = "ugSafal";
            this.ugSafal.Size = new System.Drawing.Size(646, 259);
            this.ugSafal.TabIndex = 7;
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.ugSampark);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(646, 259);
            // 
            // ugSampark
            // 
            this.ugSampark.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn105.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn105.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn105.Header.VisiblePosition = 0;
            ultraGridColumn105.Hidden = true;
            ultraGridColumn106.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn106.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn106.Header.Caption = "Menu";
            ultraGridColumn106.Header.VisiblePosition = 1;
            ultraGridColumn106.Width = 532;
            ultraGridColumn107.Header.VisiblePosition = 2;
            ultraGridColumn107.Hidden = true;
            ultraGridColumn107.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn107.Width = 32;
            ultraGridColumn108.Header.VisiblePosition = 3;
            ultraGridColumn108.Hidden = true;
            ultraGridColumn108.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn108.Width = 32;
            ultraGridColumn109.Header.VisiblePosition = 4;
            ultraGridColumn109.Hidden = true;
            ultraGridColumn109.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn109.Width = 25;
            ultraGridColumn110.Header.VisiblePosition = 5;
            ultraGridColumn110.Hidden = true;
            ultraGridColumn110.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn110.Width = 42;
            ultraGridColumn111.Header.VisiblePosition = 6;
            ultraGridColumn111.Hidden = true;
            ultraGridColumn111.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn111.Width = 43;
            ultraGridColumn112.DataType = typeof(bool);
            ultraGridColumn112.Header.Caption = "Add";
            ultraGridColumn112.Header.VisiblePosition = 7;
            ultraGridColumn112.Hidden = true;
            ultraGridColumn112.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn112.Width = 84;
            ultraGridColumn113.DataType = typeof(bool);
            ultraGridColumn113.Header.Caption = "Edit";
            ultraGridColumn113.Header.VisiblePosition = 8;
            ultraGridColumn113.Hidden = true;
            ultraGridColumn113.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn113.Width = 95;
            ultraGridColumn114.DataType = typeof(bool);
            ultraGridColumn114.Header.Caption = "Delete";
            ultraGridColumn114.Header.VisiblePosition = 9;
            ultraGridColumn114.Hidden = true;
            ultraGridColumn114.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn114.Width = 56;
            ultraGridColumn115.DataType = typeof(bool);
            ultraGridColumn115.Header.Caption = "Print";
            ultraGridColumn115.Header.VisiblePosition = 10;
            ultraGridColumn115.Hidden = true;
            ultraGridColumn115.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn115.Width = 88;
            ultraGridColumn116.DataType = typeof(bool);
            ultraGridColumn116.Header.Caption = "Accessibility";
            ultraGridColumn116.Header.VisiblePosition = 11;
            ultraGridColumn116.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn116.Width = 112;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116});
            this.ugSampark.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BackColor2 = System.Drawing.Color.Transparent;
            this.ugSampark.DisplayLayout.GroupByBox.Appearance = appearance7;
            this.ugSampark.DisplayLayout.GroupByBox.Hidden = true;
            this.ugSampark.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugSampark.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugSampark.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugSampark.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugSampark.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugSampark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSampark.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ugSampark.Location = new System.Drawing.Point(0, 0);
            this.ugSampark.Name = "ugSampark";
            this.ugSampark.Size = new System.Drawing.Size(646, 259);
            this.ugSampark.TabIndex = 8;
            this.ugSampark.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugAccessPermission_InitializeRow);
            this.ugSampark.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugAccessPermission_ClickCell);
            // 
            // ultraTabPageControl10
            // 
            this.ultraTabPageControl10.Controls.Add(this.ugCMS);
            this.ultraTabPageControl10.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl10.Name = "ultraTabPageControl10";
            this.ultraTabPageControl10.Size = new System.Drawing.Size(646, 259);
            // 
            // ugCMS
            // 
            this.ugCMS.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn117.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn117.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn117.Header.VisiblePosition = 0;
            ultraGridColumn117.Hidden = true;
            ultraGridColumn118.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn118.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn118.Header.Caption = "Menu";
            ultraGridColumn118.Header.VisiblePosition = 1;
            ultraGridColumn118.Width = 271;
            ultraGridColumn119.Header.VisiblePosition = 2;
            ultraGridColumn119.Hidden = true;
            ultraGridColumn119.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn119.Width = 32;
            ultraGridColumn120.Header.VisiblePosition = 3;
            ultraGridColumn120.Hidden = true;
            ultraGridColumn120.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn120.Width = 32;
            ultraGridColumn121.Header.VisiblePosition = 4;
            ultraGridColumn121.Hidden = true;
            ultraGridColumn121.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn121.Width = 25;
            ultraGridColumn122.Header.VisiblePosition = 5;
            ultraGridColumn122.Hidden = true;
            ultraGridColumn122.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn122.Width = 42;
            ultraGridColumn123.Header.VisiblePosition = 6;
            ultraGridColumn123.Hidden = true;
            ultraGridColumn123.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn123.Width = 43;
            ultraGridColumn124.DataType = typeof(bool);
            ultraGridColumn124.Header.Caption = "Add";
            ultraGridColumn124.Header.VisiblePosition = 7;
            ultraGridColumn124.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn124.Width = 91;
            ultraGridColumn125.DataType = typeof(bool);
            ultraGridColumn125.Header.Caption = "Edit";
            ultraGridColumn125.Header.VisiblePosition = 8;
            ultraGridColumn125.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn125.Width = 68;
            ultraGridColumn126.DataType = typeof(bool);
            ultraGridColumn126.Header.Caption = "Verifiy";
            ultraGridColumn126.Header.VisiblePosition = 9;
            ultraGridColumn126.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn126.Width = 66;
            ultraGridColumn127.DataType = typeof(bool);
            ultraGridColumn127.Header.Caption = "Print";
            ultraGridColumn127.Header.VisiblePosition = 10;
            ultraGridColumn127.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn127.Width = 77;
            ultraGridColumn128.DataType = typeof(bool);
            ultraGridColumn128.Header.Caption = "View";
            ultraGridColumn128.Header.VisiblePosition = 11;
            ultraGridColumn128.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn128.Width = 71;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128});
            this.ugCMS.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            this.ugCMS.DisplayLayout.GroupByBox.Appearance = appearance8;
            this.ugCMS.DisplayLayout.GroupByBox.Hidden = true;
            this.ugCMS.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugCMS.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugCMS.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugCMS.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugCMS.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugCMS.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugCMS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCMS.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ugCMS.Location = new System.Drawing.Point(0, 0);
            this.ugCMS.Name = "ugCMS";
            this.ugCMS.Size = new System.Drawing.Size(646, 259);
            this.ugCMS.TabIndex = 9;
            this.ugCMS.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugAccessPermission_InitializeRow);
            this.ugCMS.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugAccessPermission_ClickCell);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ugICMSCE);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(646, 259);
            // 
            // ugICMSCE
            // 
            this.ugICMSCE.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn129.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn129.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn129.Header.VisiblePosition = 0;
            ultraGridColumn129.Hidden = true;
            ultraGridColumn130.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn130.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn130.Header.Caption = "Menu";
            ultraGridColumn130.Header.VisiblePosition = 1;
            ultraGridColumn130.Width = 354;
            ultraGridColumn131.Header.VisiblePosition = 2;
            ultraGridColumn131.Hidden = true;
            ultraGridColumn131.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn131.Width = 32;
            ultraGridColumn132.Header.VisiblePosition = 3;
            ultraGridColumn132.Hidden = true;
            ultraGridColumn132.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn132.Width = 32;
            ultraGridColumn133.Header.VisiblePosition = 4;
            ultraGridColumn133.Hidden = true;
            ultraGridColumn133.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn133.Width = 25;
            ultraGridColumn134.Header.VisiblePosition = 5;
            ultraGridColumn134.Hidden = true;
            ultraGridColumn134.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn134.Width = 42;
            ultraGridColumn135.Header.VisiblePosition = 6;
            ultraGridColumn135.Hidden = true;
            ultraGridColumn135.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn135.Width = 43;
            ultraGridColumn136.DataType = typeof(bool);
            ultraGridColumn136.Header.Caption = "Add";
            ultraGridColumn136.Header.VisiblePosition = 7;
            ultraGridColumn136.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn136.Width = 77;
            ultraGridColumn137.DataType = typeof(bool);
            ultraGridColumn137.Header.Caption = "Edit";
            ultraGridColumn137.Header.VisiblePosition = 8;
            ultraGridColumn137.Hidden = true;
            ultraGridColumn137.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn137.Width = 76;
            ultraGridColumn138.DataType = typeof(bool);
            ultraGridColumn138.Header.Caption = "Delete";
            ultraGridColumn138.Header.VisiblePosition = 9;
            ultraGridColumn138.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn138.Width = 52;
            ultraGridColumn139.DataType = typeof(bool);
            ultraGridColumn139.Header.Caption = "Print";
            ultraGridColumn139.Header.VisiblePosition = 10;
            ultraGridColumn139.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn139.Width = 70;
            ultraGridColumn140.DataType = typeof(bool);
            ultraGridColumn140.Header.Caption = "View";
            ultraGridColumn140.Header.VisiblePosition = 11;
            ultraGridColumn140.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn140.Width = 72;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140});
            this.ugICMSCE.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BackColor2 = System.Drawing.Color.Transparent;
            this.ugICMSCE.DisplayLayout.GroupByBox.Appearance = appearance9;
            this.ugICMSCE.DisplayLayout.GroupByBox.Hidden = true;
            this.ugICMSCE.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugICMSCE.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugICMSCE.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugICMSCE.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugICMSCE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugICMSCE.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ugICMSCE.Location = new System.Drawing.Point(0, 0);
            this.ugICMSCE.Name = "ugICMSCE";
            this.ugICMSCE.Size = new System.Drawing.Size(646, 259);
            this.ugICMSCE.TabIndex = 7;
            this.ugICMSCE.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugAccessPermission_InitializeRow);
            this.ugICMSCE.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugAccessPermission_ClickCell);
            // 
            // uPanelBottom
            // 
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnReset);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnSave);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelBottom.Location = new System.Drawing.Point(4, 515);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(946, 30);
            this.uPanelBottom.TabIndex = 15;
            // 
            // uBtnSave
            // 
            appearance12.Image = global::Administration.Properties.Resources.Save;
            this.uBtnSave.Appearance = appearance12;
            this.uBtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnSave.Location = new System.Drawing.Point(796, 0);
            this.uBtnSave.Name = "uBtnSave";
            this.uBtnSave.Size = new System.Drawing.Size(75, 30);
            this.uBtnSave.TabIndex = 20;
            this.uBtnSave.Text = "Save";
            this.uBtnSave.Click += new System.EventHandler(this.uBtnSave_Click);
            // 
            // uBtnClose
            // 
            appearance13.Image = global::Administration.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance13;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(871, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 21;
            this.uBtnClose.Text = "Close";
            this.uBtnClose.Click += new System.EventHandler(this.uBtnClose_Click);
            // 
            // panelBody
            // 
            // 
            // panelBody.ClientArea
            // 
            this.panelBody.ClientArea.Controls.Add(this.ultraGroupBox1);
            this.panelBody.ClientArea.Controls.Add(this.uGroupBoxInventory);
            this.panelBody.ClientArea.Controls.Add(this.uGroupBoxSecurityInfo);
            this.panelBody.ClientArea.Controls.Add(this.uGroupBoxPersonalInfo);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(4, 27);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(946, 488);
            this.panelBody.TabIndex = 0;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.uTabControlAccessPermission);
            this.ultraGroupBox1.Location = new System.Drawing.Point(8, 176);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(656, 304);
            this.ultraGroupBox1.TabIndex = 58;
            this.ultraGroupBox1.Text = "Access Permission";
            // 
            // uTabControlAccessPermission
            // 
            this.uTabControlAccessPermission.Controls.Add(this.ultraTabSharedControlsPage1);
            this.uTabControlAccessPermission.Controls.Add(this.ultraTabPageControl1);
            this.uTabControlAccessPermission.Controls.Add(this.ultraTabPageControl2);
            this.uTabControlAccessPermission.Controls.Add(this.ultraTabPageControl3);
            this.uTabControlAccessPermission.Controls.Add(this.ultraTabPageControl4);
            this.uTabControlAccessPermission.Controls.Add(this.ultraTabPageControl5);
            this.uTabControlAccessPermission.Controls.Add(this.ultraTabPageControl6);
            this.uTabControlAccessPermission.Controls.Add(this.ultraTabPageControl7);
            this.uTabControlAccessPermission.Controls.Add(this.ultraTabPageControl8);
            this.uTabControlAccessPermission.Controls.Add(this.ultraTabPageControl10);
            this.uTabControlAccessPermission.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uTabControlAccessPermission.Location = new System.Drawing.Point(3, 18);
            this.uTabControlAccessPermission.Name = "uTabControlAccessPermission";
            this.uTabControlAccessPermission.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.uTabControlAccessPermission.Size = new System.Drawing.Size(650, 283);
            this.uTabControlAccessPermission.TabIndex = 0;
            ultraTab5.TabPage = this.ultraTabPageControl1;
            ultraTab5.Text = "Administration";
            ultraTab4.TabPage = this.ultraTabPageControl5;
            ultraTab4.Text = "ICMS (SE)";
            ultraTab3.TabPage = this.ultraTabPageControl4;
            ultraTab3.Text = "uniTrack";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "uPlan";
            ultraTab1.TabPage = this.ultraTabPageControl8;
            ultraTab1.Text = "FAAR";
            ultraTab6.TabPage = this.ultraTabPageControl6;
            ultraTab6.Text = "Safal";
            ultraTab6.Visible = false;
            ultraTab7.TabPage = this.ultraTabPageControl7;
            ultraTab7.Text = "Sampark";
            ultraTab8.TabPage = this.ultraTabPageControl10;
            ultraTab8.Text = "CMS";
            ultraTab9.TabPage = this.ultraTabPageControl2;
            ultraTab9.Text = "ICMS (CE)";
            this.uTabControlAccessPermission.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab5,
            ultraTab4,
            ultraTab3,
            ultraTab2,
            ultraTab1,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab9});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(646, 257);
            // 
            // uGroupBoxInventory
            // 
            this.uGroupBoxInventory.Controls.Add(this.ugInventory);
            this.uGroupBoxInventory.Location = new System.Drawing.Point(668, 188);
            this.uGroupBoxInventory.Name = "uGroupBoxInventory";
            this.uGroupBoxInventory.Size = new System.Drawing.Size(267, 292);
            this.uGroupBoxInventory.TabIndex = 57;
            this.uGroupBoxInventory.Text = "Accessible Inventory";
            // 
            // ugInventory
            // 
            this.ugInventory.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn165.Header.VisiblePosition = 0;
            ultraGridColumn165.Hidden = true;
            ultraGridColumn166.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn166.Header.Caption = "Inventory";
            ultraGridColumn166.Header.VisiblePosition = 2;
            ultraGridColumn166.Width = 240;
            ultraGridColumn167.DataType = typeof(bool);
            ultraGridColumn167.Header.Caption = "";
            ultraGridColumn167.Header.VisiblePosition = 1;
            ultraGridColumn167.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn167.Width = 19;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn165,
            ultraGridColumn166,
            ultraGridColumn167});
            this.ugInventory.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BackColor2 = System.Drawing.Color.Transparent;
            this.ugInventory.DisplayLayout.GroupByBox.Appearance = appearance14;
            this.ugInventory.DisplayLayout.GroupByBox.Hidden = true;
            this.ugInventory.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugInventory.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugInventory.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugInventory.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugInventory.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugInventory.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugInventory.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ugInventory.Location = new System.Drawing.Point(3, 18);
            this.ugInventory.Name = "ugInventory";
            this.ugInventory.Size = new System.Drawing.Size(261, 271);
            this.ugInventory.TabIndex = 56;
            this.ugInventory.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugInventory_ClickCell);
            // 
            // uGroupBoxSecurityInfo
            // 
            this.uGroupBoxSecurityInfo.Controls.Add(this.uOptAccessType);
            this.uGroupBoxSecurityInfo.Controls.Add(this.ulblAccessType);
            this.uGroupBoxSecurityInfo.Controls.Add(this.uTxtLoginID);
            this.uGroupBoxSecurityInfo.Controls.Add(this.uTxtPassword);
            this.uGroupBoxSecurityInfo.Controls.Add(this.ultraLabel2);
            this.uGroupBoxSecurityInfo.Controls.Add(this.ultraLabel3);
            this.uGroupBoxSecurityInfo.Location = new System.Drawing.Point(668, 9);
            this.uGroupBoxSecurityInfo.Name = "uGroupBoxSecurityInfo";
            this.uGroupBoxSecurityInfo.Size = new System.Drawing.Size(267, 176);
            this.uGroupBoxSecurityInfo.TabIndex = 55;
            this.uGroupBoxSecurityInfo.Text = "Security Information";
            // 
            // uOptAccessType
            // 
            this.uOptAccessType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uOptAccessType.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010RadioButtonGlyphInfo;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "All Data Access";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Own Data Access";
            this.uOptAccessType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uOptAccessType.Location = new System.Drawing.Point(13, 149);
            this.uOptAccessType.Name = "uOptAccessType";
            this.uOptAccessType.Size = new System.Drawing.Size(243, 22);
            this.uOptAccessType.TabIndex = 59;
            // 
            // ulblAccessType
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.ulblAccessType.Appearance = appearance21;
            this.ulblAccessType.AutoSize = true;
            this.ulblAccessType.Location = new System.Drawing.Point(13, 125);
            this.ulblAccessType.Name = "ulblAccessType";
            this.ulblAccessType.Size = new System.Drawing.Size(71, 16);
            this.ulblAccessType.TabIndex = 58;
            this.ulblAccessType.Text = "Access Type";
            // 
            // uTxtLoginID
            // 
            this.uTxtLoginID.Location = new System.Drawing.Point(13, 43);
            this.uTxtLoginID.Name = "uTxtLoginID";
            this.uTxtLoginID.Size = new System.Drawing.Size(243, 23);
            this.uTxtLoginID.TabIndex = 57;
            // 
            // uTxtPassword
            // 
            this.uTxtPassword.Location = new System.Drawing.Point(13, 94);
            this.uTxtPassword.Name = "uTxtPassword";
            this.uTxtPassword.PasswordChar = '*';
            this.uTxtPassword.Size = new System.Drawing.Size(243, 23);
            this.uTxtPassword.TabIndex = 56;
            // 
            // ultraLabel2
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance15;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 72);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(56, 16);
            this.ultraLabel2.TabIndex = 55;
            this.ultraLabel2.Text = "Password";
            // 
            // ultraLabel3
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance16;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(12, 21);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(49, 16);
            this.ultraLabel3.TabIndex = 54;
            this.ultraLabel3.Text = "Login Id";
            // 
            // uGroupBoxPersonalInfo
            // 
            this.uGroupBoxPersonalInfo.Controls.Add(this.uChkCanApproveOrder);
            this.uGroupBoxPersonalInfo.Controls.Add(this.uChkOrderApprovalRequire);
            this.uGroupBoxPersonalInfo.Controls.Add(this.uTxtEmail);
            this.uGroupBoxPersonalInfo.Controls.Add(this.ultraLabel6);
            this.uGroupBoxPersonalInfo.Controls.Add(this.uCmbReportingTo);
            this.uGroupBoxPersonalInfo.Controls.Add(this.ultraLabel5);
            this.uGroupBoxPersonalInfo.Controls.Add(this.uCmbEmployeeType);
            this.uGroupBoxPersonalInfo.Controls.Add(this.uChkSelfAccount);
            this.uGroupBoxPersonalInfo.Controls.Add(this.ultraLabel4);
            this.uGroupBoxPersonalInfo.Controls.Add(this.uTxtName);
            this.uGroupBoxPersonalInfo.Controls.Add(this.uTxtMobileNo);
            this.uGroupBoxPersonalInfo.Controls.Add(this.ultraLabel1);
            this.uGroupBoxPersonalInfo.Controls.Add(this.ulblName);
            this.uGroupBoxPersonalInfo.Location = new System.Drawing.Point(8, 9);
            this.uGroupBoxPersonalInfo.Name = "uGroupBoxPersonalInfo";
            this.uGroupBoxPersonalInfo.Size = new System.Drawing.Size(655, 161);
            this.uGroupBoxPersonalInfo.TabIndex = 54;
            this.uGroupBoxPersonalInfo.Text = "Personal Information";
            // 
            // uChkCanApproveOrder
            // 
            this.uChkCanApproveOrder.AutoSize = true;
            this.uChkCanApproveOrder.Location = new System.Drawing.Point(225, 134);
            this.uChkCanApproveOrder.Name = "uChkCanApproveOrder";
            this.uChkCanApproveOrder.Size = new System.Drawing.Size(132, 19);
            this.uChkCanApproveOrder.TabIndex = 65;
            this.uChkCanApproveOrder.Text = "Can Approve Order?";
            // 
            // uChkOrderApprovalRequire
            // 
            this.uChkOrderApprovalRequire.AutoSize = true;
            this.uChkOrderApprovalRequire.Location = new System.Drawing.Point(11, 134);
            this.uChkOrderApprovalRequire.Name = "uChkOrderApprovalRequire";
            this.uChkOrderApprovalRequire.Size = new System.Drawing.Size(155, 19);
            this.uChkOrderApprovalRequire.TabIndex = 64;
            this.uChkOrderApprovalRequire.Text = "Order Approval Require?";
            // 
            // uTxtEmail
            // 
            this.uTxtEmail.Location = new System.Drawing.Point(225, 43);
            this.uTxtEmail.Name = "uTxtEmail";
            this.uTxtEmail.Size = new System.Drawing.Size(204, 23);
            this.uTxtEmail.TabIndex = 63;
            // 
            // ultraLabel6
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance17;
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(224, 21);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(34, 16);
            this.ultraLabel6.TabIndex = 62;
            this.ultraLabel6.Text = "Email";
            // 
            // uCmbReportingTo
            // 
            this.uCmbReportingTo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbReportingTo.Location = new System.Drawing.Point(225, 96);
            this.uCmbReportingTo.Name = "uCmbReportingTo";
            this.uCmbReportingTo.Size = new System.Drawing.Size(205, 23);
            this.uCmbReportingTo.TabIndex = 61;
            // 
            // ultraLabel5
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance18;
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(225, 74);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(75, 16);
            this.ultraLabel5.TabIndex = 60;
            this.ultraLabel5.Text = "Reporting To ";
            // 
            // uCmbEmployeeType
            // 
            this.uCmbEmployeeType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbEmployeeType.Location = new System.Drawing.Point(10, 96);
            this.uCmbEmployeeType.Name = "uCmbEmployeeType";
            this.uCmbEmployeeType.Size = new System.Drawing.Size(205, 23);
            this.uCmbEmployeeType.TabIndex = 59;
            this.uCmbEmployeeType.ValueChanged += new System.EventHandler(this.uCmbEmployeeType_ValueChanged);
            // 
            // uChkSelfAccount
            // 
            this.uChkSelfAccount.AutoSize = true;
            this.uChkSelfAccount.Location = new System.Drawing.Point(440, 99);
            this.uChkSelfAccount.Name = "uChkSelfAccount";
            this.uChkSelfAccount.Size = new System.Drawing.Size(123, 19);
            this.uChkSelfAccount.TabIndex = 58;
            this.uChkSelfAccount.Text = "Has Self Account ?";
            // 
            // ultraLabel4
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance19;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(10, 74);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(88, 16);
            this.ultraLabel4.TabIndex = 58;
            this.ultraLabel4.Text = "Employee Type";
            // 
            // uTxtName
            // 
            this.uTxtName.Location = new System.Drawing.Point(11, 43);
            this.uTxtName.Name = "uTxtName";
            this.uTxtName.Size = new System.Drawing.Size(204, 23);
            this.uTxtName.TabIndex = 57;
            // 
            // uTxtMobileNo
            // 
            this.uTxtMobileNo.Location = new System.Drawing.Point(440, 43);
            this.uTxtMobileNo.MaxLength = 10;
            this.uTxtMobileNo.Name = "uTxtMobileNo";
            this.uTxtMobileNo.Size = new System.Drawing.Size(204, 23);
            this.uTxtMobileNo.TabIndex = 56;
            // 
            // ultraLabel1
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance20;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(439, 21);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(122, 16);
            this.ultraLabel1.TabIndex = 55;
            this.ultraLabel1.Text = "Mobile No. (10 digits)";
            // 
            // ulblName
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.ulblName.Appearance = appearance23;
            this.ulblName.AutoSize = true;
            this.ulblName.Location = new System.Drawing.Point(10, 21);
            this.ulblName.Name = "ulblName";
            this.ulblName.Size = new System.Drawing.Size(36, 16);
            this.ulblName.TabIndex = 54;
            this.ulblName.Text = "Name";
            // 
            // uBtnReset
            // 
            appearance25.Image = global::Administration.Properties.Resources.mobile_icon;
            this.uBtnReset.Appearance = appearance25;
            this.uBtnReset.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnReset.Location = new System.Drawing.Point(721, 0);
            this.uBtnReset.Name = "uBtnReset";
            this.uBtnReset.Size = new System.Drawing.Size(75, 30);
            this.uBtnReset.TabIndex = 23;
            this.uBtnReset.Text = "Reset";
            this.uBtnReset.Click += new System.EventHandler(this.uBtnReset_Click);
            // 
            // EmployeeEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 549);
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.uPanelBottom);
            this.Name = "EmployeeEditorForm";
            this.Text = "Create / Modify Employee";
            this.Load += new System.EventHandler(this.EmployeeEditorForm_Load);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.panelBody, 0);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugAdministration)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugICMSSE)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugUniTrack)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugUplan)).EndInit();
            this.ultraTabPageControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugFaar)).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugSafal)).EndInit();
            this.ultraTabPageControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugSampark)).EndInit();
            this.ultraTabPageControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugCMS)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugICMSCE)).EndInit();
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            this.panelBody.ClientArea.ResumeLayout(false);
            this.panelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTabControlAccessPermission)).EndInit();
            this.uTabControlAccessPermission.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxInventory)).EndInit();
            this.uGroupBoxInventory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxSecurityInfo)).EndInit();
            this.uGroupBoxSecurityInfo.ResumeLayout(false);
            this.uGroupBoxSecurityInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uOptAccessType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtLoginID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxPersonalInfo)).EndInit();
            this.uGroupBoxPersonalInfo.ResumeLayout(false);
            this.uGroupBoxPersonalInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uChkCanApproveOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uChkOrderApprovalRequire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbReportingTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbEmployeeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uChkSelfAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtMobileNo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
