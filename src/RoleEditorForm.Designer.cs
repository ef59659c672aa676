namespace Administration
{
    partial class RoleEditorForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModuleName", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, true);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EditOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeleteOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrintOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ViewOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAdd", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsEdit", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDelete", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPrint", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsView", 4);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EditOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeleteOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrintOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ViewOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAdd", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsEdit", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDelete", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPrint", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsView", 4);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EditOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeleteOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrintOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ViewOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAdd", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsEdit", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDelete", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPrint", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsView", 4);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EditOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeleteOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrintOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ViewOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAdd", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsEdit", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDelete", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPrint", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsView", 4);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EditOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeleteOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrintOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ViewOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAdd", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsEdit", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDelete", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPrint", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsView", 4);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EditOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeleteOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrintOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ViewOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAdd", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsEdit", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDelete", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPrint", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsView", 4);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EditOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeleteOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrintOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ViewOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAdd", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsEdit", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDelete", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPrint", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsView", 4);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EditOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeleteOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrintOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ViewOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAdd", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsEdit", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDelete", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPrint", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsView", 4);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnSave = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.panelBody = new Infragistics.Win.Misc.UltraPanel();
            this.uOptAccessType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ulblAccessType = new Infragistics.Win.Misc.UltraLabel();
            this.uGroupBoxAccess = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugAccessPermission = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uTxtRoleName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uTabControlAccessPermission = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugAdministration = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugICMSCE = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugICMSSE = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugSafal = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugSampark = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugUniTrack = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugUplan = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            this.panelBody.ClientArea.SuspendLayout();
            this.panelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uOptAccessType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxAccess)).BeginInit();
            this.uGroupBoxAccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugAccessPermission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtRoleName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTabControlAccessPermission)).BeginInit();
            this.uTabControlAccessPermission.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugAdministration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugICMSCE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugICMSSE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugSafal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugSampark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugUniTrack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugUplan)).BeginInit();
            this.SuspendLayout();
            // 
            // uPanelBottom
            // 
            // 
            // uPanelBottom.ClientArea
            // 
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnSave);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelBottom.Location = new System.Drawing.Point(4, 575);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(603, 30);
            this.uPanelBottom.TabIndex = 15;
            // 
            // uBtnSave
            // 
            appearance1.Image = global::Administration.Properties.Resources.Save;
            this.uBtnSave.Appearance = appearance1;
            this.uBtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnSave.Location = new System.Drawing.Point(453, 0);
            this.uBtnSave.Name = "uBtnSave";
            this.uBtnSave.Size = new System.Drawing.Size(75, 30);
            this.uBtnSave.TabIndex = 19;
            this.uBtnSave.Text = "Save";
            this.uBtnSave.Click += new System.EventHandler(this.uBtnSave_Click);
            // 
            // uBtnClose
            // 
            appearance2.Image = global::Administration.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance2;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(528, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 20;
            this.uBtnClose.Text = "Close";
            this.uBtnClose.Click += new System.EventHandler(this.uBtnClose_Click);
            // 
            // panelBody
            // 
            // 
            // panelBody.ClientArea
            // 
            this.panelBody.ClientArea.Controls.Add(this.ultraGroupBox1);
            this.panelBody.ClientArea.Controls.Add(this.uOptAccessType);
            this.panelBody.ClientArea.Controls.Add(this.ulblAccessType);
            this.panelBody.ClientArea.Controls.Add(this.uGroupBoxAccess);
            this.panelBody.ClientArea.Controls.Add(this.uTxtRoleName);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel1);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(4, 26);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(603, 549);
            this.panelBody.TabIndex = 0;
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
            this.uOptAccessType.Location = new System.Drawing.Point(368, 10);
            this.uOptAccessType.Name = "uOptAccessType";
            this.uOptAccessType.Size = new System.Drawing.Size(223, 22);
            this.uOptAccessType.TabIndex = 54;
            // 
            // ulblAccessType
            // 
            this.ulblAccessType.AutoSize = true;
            this.ulblAccessType.Location = new System.Drawing.Point(286, 10);
            this.ulblAccessType.Name = "ulblAccessType";
            this.ulblAccessType.Size = new System.Drawing.Size(71, 16);
            this.ulblAccessType.TabIndex = 53;
            this.ulblAccessType.Text = "Access Type";
            // 
            // uGroupBoxAccess
            // 
            this.uGroupBoxAccess.Controls.Add(this.ugAccessPermission);
            this.uGroupBoxAccess.Location = new System.Drawing.Point(8, 35);
            this.uGroupBoxAccess.Name = "uGroupBoxAccess";
            this.uGroupBoxAccess.Size = new System.Drawing.Size(587, 238);
            this.uGroupBoxAccess.TabIndex = 52;
            this.uGroupBoxAccess.Text = "Access Permission";
            // 
            // ugAccessPermission
            // 
            this.ugAccessPermission.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Module";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 46;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn3.Header.Caption = "Menu";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 279;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn4.Width = 32;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn5.Width = 32;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn6.Width = 25;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn7.Width = 42;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn8.Width = 43;
            ultraGridColumn9.DataType = typeof(bool);
            ultraGridColumn9.Header.Caption = "Add";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn9.Width = 47;
            ultraGridColumn10.DataType = typeof(bool);
            ultraGridColumn10.Header.Caption = "Edit";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn10.Width = 60;
            ultraGridColumn11.DataType = typeof(bool);
            ultraGridColumn11.Header.Caption = "Delete";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn11.Width = 50;
            ultraGridColumn12.DataType = typeof(bool);
            ultraGridColumn12.Header.Caption = "Print";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn12.Width = 53;
            ultraGridColumn13.DataType = typeof(bool);
            ultraGridColumn13.Header.Caption = "View";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn13.Width = 56;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
            this.ugAccessPermission.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            this.ugAccessPermission.DisplayLayout.GroupByBox.Appearance = appearance3;
            this.ugAccessPermission.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugAccessPermission.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugAccessPermission.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugAccessPermission.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugAccessPermission.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugAccessPermission.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugAccessPermission.Location = new System.Drawing.Point(3, 18);
            this.ugAccessPermission.Name = "ugAccessPermission";
            this.ugAccessPermission.Size = new System.Drawing.Size(581, 217);
            this.ugAccessPermission.TabIndex = 5;
            this.ugAccessPermission.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugAccessPermission_InitializeRow);
            this.ugAccessPermission.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugAccessPermission_ClickCell);
            // 
            // uTxtRoleName
            // 
            this.uTxtRoleName.Location = new System.Drawing.Point(42, 6);
            this.uTxtRoleName.Name = "uTxtRoleName";
            this.uTxtRoleName.Size = new System.Drawing.Size(227, 23);
            this.uTxtRoleName.TabIndex = 51;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 10);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(28, 16);
            this.ultraLabel1.TabIndex = 48;
            this.ultraLabel1.Text = "Role";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.uTabControlAccessPermission);
            this.ultraGroupBox1.Location = new System.Drawing.Point(8, 279);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(587, 238);
            this.ultraGroupBox1.TabIndex = 55;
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
            this.uTabControlAccessPermission.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uTabControlAccessPermission.Location = new System.Drawing.Point(3, 18);
            this.uTabControlAccessPermission.Name = "uTabControlAccessPermission";
            this.uTabControlAccessPermission.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.uTabControlAccessPermission.Size = new System.Drawing.Size(581, 217);
            this.uTabControlAccessPermission.TabIndex = 0;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Administration";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "ICMS (CE)";
            ultraTab3.TabPage = this.ultraTabPageControl5;
            ultraTab3.Text = "ICMS (SE)";
            ultraTab4.TabPage = this.ultraTabPageControl6;
            ultraTab4.Text = "Safal";
            ultraTab5.TabPage = this.ultraTabPageControl7;
            ultraTab5.Text = "Sampark";
            ultraTab6.TabPage = this.ultraTabPageControl4;
            ultraTab6.Text = "uniTrack";
            ultraTab7.TabPage = this.ultraTabPageControl3;
            ultraTab7.Text = "uPlan";
            this.uTabControlAccessPermission.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(577, 191);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ugAdministration);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(577, 191);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ugICMSCE);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(577, 191);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ugUplan);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(577, 191);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ugUniTrack);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(577, 191);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.ugICMSSE);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(577, 191);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.ugSafal);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(577, 191);
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.ugSampark);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(577, 191);
            // 
            // ugAdministration
            // 
            this.ugAdministration.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn14.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn15.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn15.Header.Caption = "Menu";
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn15.Width = 278;
            ultraGridColumn16.Header.VisiblePosition = 2;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn16.Width = 32;
            ultraGridColumn17.Header.VisiblePosition = 3;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn17.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn17.Width = 32;
            ultraGridColumn18.Header.VisiblePosition = 4;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn18.Width = 25;
            ultraGridColumn19.Header.VisiblePosition = 5;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn19.Width = 42;
            ultraGridColumn20.Header.VisiblePosition = 6;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn20.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn20.Width = 43;
            ultraGridColumn21.DataType = typeof(bool);
            ultraGridColumn21.Header.Caption = "Add";
            ultraGridColumn21.Header.VisiblePosition = 7;
            ultraGridColumn21.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn21.Width = 52;
            ultraGridColumn22.DataType = typeof(bool);
            ultraGridColumn22.Header.Caption = "Edit";
            ultraGridColumn22.Header.VisiblePosition = 8;
            ultraGridColumn22.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn22.Width = 64;
            ultraGridColumn23.DataType = typeof(bool);
            ultraGridColumn23.Header.Caption = "Delete";
            ultraGridColumn23.Header.VisiblePosition = 9;
            ultraGridColumn23.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn23.Width = 51;
            ultraGridColumn24.DataType = typeof(bool);
            ultraGridColumn24.Header.Caption = "Print";
            ultraGridColumn24.Header.VisiblePosition = 10;
            ultraGridColumn24.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn24.Width = 54;
            ultraGridColumn25.DataType = typeof(bool);
            ultraGridColumn25.Header.Caption = "View";
            ultraGridColumn25.Header.VisiblePosition = 11;
            ultraGridColumn25.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn25.Width = 57;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25});
            this.ugAdministration.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            this.ugAdministration.DisplayLayout.GroupByBox.Appearance = appearance4;
            this.ugAdministration.DisplayLayout.GroupByBox.Hidden = true;
            this.ugAdministration.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugAdministration.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugAdministration.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugAdministration.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugAdministration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugAdministration.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugAdministration.Location = new System.Drawing.Point(0, 0);
            this.ugAdministration.Name = "ugAdministration";
            this.ugAdministration.Size = new System.Drawing.Size(577, 191);
            this.ugAdministration.TabIndex = 6;
            // 
            // ugICMSCE
            // 
            this.ugICMSCE.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn26.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn26.Header.VisiblePosition = 0;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn27.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn27.Header.Caption = "Menu";
            ultraGridColumn27.Header.VisiblePosition = 1;
            ultraGridColumn27.Width = 274;
            ultraGridColumn28.Header.VisiblePosition = 2;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn28.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn28.Width = 32;
            ultraGridColumn29.Header.VisiblePosition = 3;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn29.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn29.Width = 32;
            ultraGridColumn30.Header.VisiblePosition = 4;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn30.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn30.Width = 25;
            ultraGridColumn31.Header.VisiblePosition = 5;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn31.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn31.Width = 42;
            ultraGridColumn32.Header.VisiblePosition = 6;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn32.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn32.Width = 43;
            ultraGridColumn33.DataType = typeof(bool);
            ultraGridColumn33.Header.Caption = "Add";
            ultraGridColumn33.Header.VisiblePosition = 7;
            ultraGridColumn33.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn33.Width = 56;
            ultraGridColumn34.DataType = typeof(bool);
            ultraGridColumn34.Header.Caption = "Edit";
            ultraGridColumn34.Header.VisiblePosition = 8;
            ultraGridColumn34.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn34.Width = 64;
            ultraGridColumn35.DataType = typeof(bool);
            ultraGridColumn35.Header.Caption = "Delete";
            ultraGridColumn35.Header.VisiblePosition = 9;
            ultraGridColumn35.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn35.Width = 51;
            ultraGridColumn36.DataType = typeof(bool);
            ultraGridColumn36.Header.Caption = "Print";
            ultraGridColumn36.Header.VisiblePosition = 10;
            ultraGridColumn36.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn36.Width = 54;
            ultraGridColumn37.DataType = typeof(bool);
            ultraGridColumn37.Header.Caption = "View";
            ultraGridColumn37.Header.VisiblePosition = 11;
            ultraGridColumn37.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn37.Width = 57;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37});
            this.ugICMSCE.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BackColor2 = System.Drawing.Color.Transparent;
            this.ugICMSCE.DisplayLayout.GroupByBox.Appearance = appearance5;
            this.ugICMSCE.DisplayLayout.GroupByBox.Hidden = true;
            this.ugICMSCE.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugICMSCE.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugICMSCE.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugICMSCE.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugICMSCE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugICMSCE.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugICMSCE.Location = new System.Drawing.Point(0, 0);
            this.ugICMSCE.Name = "ugICMSCE";
            this.ugICMSCE.Size = new System.Drawing.Size(577, 191);
            this.ugICMSCE.TabIndex = 7;
            // 
            // ugICMSSE
            // 
            this.ugICMSSE.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn38.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn38.Header.VisiblePosition = 0;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn39.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn39.Header.Caption = "Menu";
            ultraGridColumn39.Header.VisiblePosition = 1;
            ultraGridColumn39.Width = 274;
            ultraGridColumn40.Header.VisiblePosition = 2;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn40.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn40.Width = 32;
            ultraGridColumn41.Header.VisiblePosition = 3;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn41.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn41.Width = 32;
            ultraGridColumn42.Header.VisiblePosition = 4;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn42.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn42.Width = 25;
            ultraGridColumn43.Header.VisiblePosition = 5;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn43.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn43.Width = 42;
            ultraGridColumn44.Header.VisiblePosition = 6;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn44.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn44.Width = 43;
            ultraGridColumn45.DataType = typeof(bool);
            ultraGridColumn45.Header.Caption = "Add";
            ultraGridColumn45.Header.VisiblePosition = 7;
            ultraGridColumn45.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn45.Width = 56;
            ultraGridColumn46.DataType = typeof(bool);
            ultraGridColumn46.Header.Caption = "Edit";
            ultraGridColumn46.Header.VisiblePosition = 8;
            ultraGridColumn46.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn46.Width = 64;
            ultraGridColumn47.DataType = typeof(bool);
            ultraGridColumn47.Header.Caption = "Delete";
            ultraGridColumn47.Header.VisiblePosition = 9;
            ultraGridColumn47.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn47.Width = 51;
            ultraGridColumn48.DataType = typeof(bool);
            ultraGridColumn48.Header.Caption = "Print";
            ultraGridColumn48.Header.VisiblePosition = 10;
            ultraGridColumn48.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn48.Width = 54;
            ultraGridColumn49.DataType = typeof(bool);
            ultraGridColumn49.Header.Caption = "View";
            ultraGridColumn49.Header.VisiblePosition = 11;
            ultraGridColumn49.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn49.Width = 57;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49});
            this.ugICMSSE.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColor2 = System.Drawing.Color.Transparent;
            this.ugICMSSE.DisplayLayout.GroupByBox.Appearance = appearance6;
            this.ugICMSSE.DisplayLayout.GroupByBox.Hidden = true;
            this.ugICMSSE.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugICMSSE.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugICMSSE.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugICMSSE.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugICMSSE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugICMSSE.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugICMSSE.Location = new System.Drawing.Point(0, 0);
            this.ugICMSSE.Name = "ugICMSSE";
            this.ugICMSSE.Size = new System.Drawing.Size(577, 191);
            this.ugICMSSE.TabIndex = 7;
            // 
            // ugSafal
            // 
            this.ugSafal.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn50.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn50.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn50.Header.VisiblePosition = 0;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn51.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn51.Header.Caption = "Menu";
            ultraGridColumn51.Header.VisiblePosition = 1;
            ultraGridColumn51.Width = 274;
            ultraGridColumn52.Header.VisiblePosition = 2;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn52.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn52.Width = 32;
            ultraGridColumn53.Header.VisiblePosition = 3;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn53.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn53.Width = 32;
            ultraGridColumn54.Header.VisiblePosition = 4;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn54.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn54.Width = 25;
            ultraGridColumn55.Header.VisiblePosition = 5;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn55.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn55.Width = 42;
            ultraGridColumn56.Header.VisiblePosition = 6;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn56.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn56.Width = 43;
            ultraGridColumn57.DataType = typeof(bool);
            ultraGridColumn57.Header.Caption = "Add";
            ultraGridColumn57.Header.VisiblePosition = 7;
            ultraGridColumn57.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn57.Width = 56;
            ultraGridColumn58.DataType = typeof(bool);
            ultraGridColumn58.Header.Caption = "Edit";
            ultraGridColumn58.Header.VisiblePosition = 8;
            ultraGridColumn58.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn58.Width = 64;
            ultraGridColumn59.DataType = typeof(bool);
            ultraGridColumn59.Header.Caption = "Delete";
            ultraGridColumn59.Header.VisiblePosition = 9;
            ultraGridColumn59.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn59.Width = 51;
            ultraGridColumn60.DataType = typeof(bool);
            ultraGridColumn60.Header.Caption = "Print";
            ultraGridColumn60.Header.VisiblePosition = 10;
            ultraGridColumn60.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn60.Width = 54;
            ultraGridColumn61.DataType = typeof(bool);
            ultraGridColumn61.Header.Caption = "View";
            ultraGridColumn61.Header.VisiblePosition = 11;
            ultraGridColumn61.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn61.Width = 57;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61});
            this.ugSafal.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BackColor2 = System.Drawing.Color.Transparent;
            this.ugSafal.DisplayLayout.GroupByBox.Appearance = appearance7;
            this.ugSafal.DisplayLayout.GroupByBox.Hidden = true;
            this.ugSafal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugSafal.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugSafal.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugSafal.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugSafal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSafal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugSafal.Location = new System.Drawing.Point(0, 0);
            this.ugSafal.Name = "ugSafal";
            this.ugSafal.Size = new System.Drawing.Size(577, 191);
            this.ugSafal.TabIndex = 7;
            // 
            // ugSampark
            // 
            this.ugSampark.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn62.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn62.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn62.Header.VisiblePosition = 0;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn63.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn63.Header.Caption = "Menu";
            ultraGridColumn63.Header.VisiblePosition = 1;
            ultraGridColumn63.Width = 274;
            ultraGridColumn64.Header.VisiblePosition = 2;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn64.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn64.Width = 32;
            ultraGridColumn65.Header.VisiblePosition = 3;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn65.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn65.Width = 32;
            ultraGridColumn66.Header.VisiblePosition = 4;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn66.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn66.Width = 25;
            ultraGridColumn67.Header.VisiblePosition = 5;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn67.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn67.Width = 42;
            ultraGridColumn68.Header.VisiblePosition = 6;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn68.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn68.Width = 43;
            ultraGridColumn69.DataType = typeof(bool);
            ultraGridColumn69.Header.Caption = "Add";
            ultraGridColumn69.Header.VisiblePosition = 7;
            ultraGridColumn69.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn69.Width = 56;
            ultraGridColumn70.DataType = typeof(bool);
            ultraGridColumn70.Header.Caption = "Edit";
            ultraGridColumn70.Header.VisiblePosition = 8;
            ultraGridColumn70.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn70.Width = 64;
            ultraGridColumn71.DataType = typeof(bool);
            ultraGridColumn71.Header.Caption = "Delete";
            ultraGridColumn71.Header.VisiblePosition = 9;
            ultraGridColumn71.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn71.Width = 51;
            ultraGridColumn72.DataType = typeof(bool);
            ultraGridColumn72.Header.Caption = "Print";
            ultraGridColumn72.Header.VisiblePosition = 10;
            ultraGridColumn72.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn72.Width = 54;
            ultraGridColumn73.DataType = typeof(bool);
            ultraGridColumn73.Header.Caption = "View";
            ultraGridColumn73.Header.VisiblePosition = 11;
            ultraGridColumn73.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn73.Width = 57;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73});
            this.ugSampark.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            this.ugSampark.DisplayLayout.GroupByBox.Appearance = appearance8;
            this.ugSampark.DisplayLayout.GroupByBox.Hidden = true;
            this.ugSampark.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugSampark.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugSampark.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugSampark.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugSampark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSampark.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugSampark.Location = new System.Drawing.Point(0, 0);
            this.ugSampark.Name = "ugSampark";
            this.ugSampark.Size = new System.Drawing.Size(577, 191);
            this.ugSampark.TabIndex = 7;
            // 
            // ugUniTrack
            // 
            this.ugUniTrack.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn74.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn74.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn74.Header.VisiblePosition = 0;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn75.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn75.Header.Caption = "Menu";
            ultraGridColumn75.Header.VisiblePosition = 1;
            ultraGridColumn75.Width = 274;
            ultraGridColumn76.Header.VisiblePosition = 2;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn76.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn76.Width = 32;
            ultraGridColumn77.Header.VisiblePosition = 3;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn77.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn77.Width = 32;
            ultraGridColumn78.Header.VisiblePosition = 4;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn78.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn78.Width = 25;
            ultraGridColumn79.Header.VisiblePosition = 5;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn79.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn79.Width = 42;
            ultraGridColumn80.Header.VisiblePosition = 6;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn80.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn80.Width = 43;
            ultraGridColumn81.DataType = typeof(bool);
            ultraGridColumn81.Header.Caption = "Add";
            ultraGridColumn81.Header.VisiblePosition = 7;
            ultraGridColumn81.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn81.Width = 56;
            ultraGridColumn82.DataType = typeof(bool);
            ultraGridColumn82.Header.Caption = "Edit";
            ultraGridColumn82.Header.VisiblePosition = 8;
            ultraGridColumn82.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn82.Width = 64;
            ultraGridColumn83.DataType = typeof(bool);
            ultraGridColumn83.Header.Caption = "Delete";
            ultraGridColumn83.Header.VisiblePosition = 9;
            ultraGridColumn83.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn83.Width = 51;
            ultraGridColumn84.DataType = typeof(bool);
            ultraGridColumn84.Header.Caption = "Print";
            ultraGridColumn84.Header.VisiblePosition = 10;
            ultraGridColumn84.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn84.Width = 54;
            ultraGridColumn85.DataType = typeof(bool);
            ultraGridColumn85.Header.Caption = "View";
            ultraGridColumn85.Header.VisiblePosition = 11;
            ultraGridColumn85.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn85.Width = 57;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85});
            this.ugUniTrack.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BackColor2 = System.Drawing.Color.Transparent;
            this.ugUniTrack.DisplayLayout.GroupByBox.Appearance = appearance9;
            this.ugUniTrack.DisplayLayout.GroupByBox.Hidden = true;
            this.ugUniTrack.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugUniTrack.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugUniTrack.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugUniTrack.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugUniTrack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugUniTrack.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugUniTrack.Location = new System.Drawing.Point(0, 0);
            this.ugUniTrack.Name = "ugUniTrack";
            this.ugUniTrack.Size = new System.Drawing.Size(577, 191);
            this.ugUniTrack.TabIndex = 7;
            // 
            // ugUplan
            // 
            this.ugUplan.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn86.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn86.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn86.Header.VisiblePosition = 0;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn87.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn87.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn87.Header.Caption = "Menu";
            ultraGridColumn87.Header.VisiblePosition = 1;
            ultraGridColumn87.Width = 274;
            ultraGridColumn88.Header.VisiblePosition = 2;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn88.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn88.Width = 32;
            ultraGridColumn89.Header.VisiblePosition = 3;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn89.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn89.Width = 32;
            ultraGridColumn90.Header.VisiblePosition = 4;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn90.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn90.Width = 25;
            ultraGridColumn91.Header.VisiblePosition = 5;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn91.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn91.Width = 42;
            ultraGridColumn92.Header.VisiblePosition = 6;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn92.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn92.Width = 43;
            ultraGridColumn93.DataType = typeof(bool);
            ultraGridColumn93.Header.Caption = "Add";
            ultraGridColumn93.Header.VisiblePosition = 7;
            ultraGridColumn93.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn93.Width = 56;
            ultraGridColumn94.DataType = typeof(bool);
            ultraGridColumn94.Header.Caption = "Edit";
            ultraGridColumn94.Header.VisiblePosition = 8;
            ultraGridColumn94.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn94.Width = 64;
            ultraGridColumn95.DataType = typeof(bool);
            ultraGridColumn95.Header.Caption = "Delete";
            ultraGridColumn95.Header.VisiblePosition = 9;
            ultraGridColumn95.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn95.Width = 51;
            ultraGridColumn96.DataType = typeof(bool);
            ultraGridColumn96.Header.Caption = "Print";
            ultraGridColumn96.Header.VisiblePosition = 10;
            ultraGridColumn96.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn96.Width = 54;
            ultraGridColumn97.DataType = typeof(bool);
            ultraGridColumn97.Header.Caption = "View";
            ultraGridColumn97.Header.VisiblePosition = 11;
            ultraGridColumn97.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn97.Width = 57;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97});
            this.ugUplan.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.BackColor2 = System.Drawing.Color.Transparent;
            this.ugUplan.DisplayLayout.GroupByBox.Appearance = appearance10;
            this.ugUplan.DisplayLayout.GroupByBox.Hidden = true;
            this.ugUplan.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugUplan.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugUplan.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugUplan.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugUplan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugUplan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugUplan.Location = new System.Drawing.Point(0, 0);
            this.ugUplan.Name = "ugUplan";
            this.ugUplan.Size = new System.Drawing.Size(577, 191);
            this.ugUplan.TabIndex = 7;
            // 
            // RoleEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 609);
            this.ControlBox = false;
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.uPanelBottom);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "RoleEditorForm";
            this.Text = "Create / Modify Role";
            this.Load += new System.EventHandler(this.RoleEditorForm_Load);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.panelBody, 0);
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            this.panelBody.ClientArea.ResumeLayout(false);
            this.panelBody.ClientArea.PerformLayout();
            this.panelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uOptAccessType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxAccess)).EndInit();
            this.uGroupBoxAccess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugAccessPermission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtRoleName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTabControlAccessPermission)).EndInit();
            this.uTabControlAccessPermission.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugAdministration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugICMSCE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugICMSSE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugSafal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugSampark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugUniTrack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugUplan)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraPanel panelBody;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtRoleName;
        private Infragistics.Win.Misc.UltraButton uBtnSave;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxAccess;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugAccessPermission;
        private Infragistics.Win.Misc.UltraLabel ulblAccessType;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uOptAccessType;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl uTabControlAccessPermission;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugAdministration;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugICMSCE;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugICMSSE;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugSafal;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugSampark;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugUniTrack;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugUplan;
    }
}
