namespace Administration
{
    partial class ProductEditorForm
    {
        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraButton uBtnSave;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraPanel panelPersonalInfo;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uOptProductType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugPackingSize;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtExpMonth;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtExpYear;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uOptOption;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbGroup;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ulblAccessibility;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbCategory;
        private Infragistics.Win.Misc.UltraLabel ulblRole;
        private Infragistics.Win.Misc.UltraLabel ulblName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtName;
        private Infragistics.Win.Misc.UltraPanel panelOthersInfo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtVideo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtImage;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor uTxtDescription;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbFinancialYear;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PackingSize");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Check", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MRP", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RollingIndentAccessibility", 2);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Reject");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("Reject");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelPersonalInfo = new Infragistics.Win.Misc.UltraPanel();
            this.uCmbFinancialYear = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.uOptProductType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ugPackingSize = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtExpMonth = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtExpYear = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uOptOption = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uCmbGroup = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblAccessibility = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulblRole = new Infragistics.Win.Misc.UltraLabel();
            this.ulblName = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelOthersInfo = new Infragistics.Win.Misc.UltraPanel();
            this.uTxtVideo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtImage = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uTxtDescription = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnSave = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelPersonalInfo.ClientArea.SuspendLayout();
            this.panelPersonalInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbFinancialYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uOptProductType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugPackingSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtExpMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtExpYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uOptOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtName)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.panelOthersInfo.ClientArea.SuspendLayout();
            this.panelOthersInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtVideo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtImage)).BeginInit();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.panelPersonalInfo);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(605, 359);
            // 
            // panelPersonalInfo
            // 
            this.panelPersonalInfo.ClientArea.Controls.Add(this.uCmbFinancialYear);
            this.panelPersonalInfo.ClientArea.Controls.Add(this.ultraLabel9);
            this.panelPersonalInfo.ClientArea.Controls.Add(this.uOptProductType);
            this.panelPersonalInfo.ClientArea.Controls.Add(this.ultraLabel5);
            this.panelPersonalInfo.ClientArea.Controls.Add(this.ugPackingSize);
            this.panelPersonalInfo.ClientArea.Controls.Add(this.ultraLabel4);
            this.panelPersonalInfo.ClientArea.Controls.Add(this.uTxtExpMonth);
            this.panelPersonalInfo.ClientArea.Controls.Add(this.ultraLabel3);
            this.panelPersonalInfo.ClientArea.Controls.Add(this.ultraLabel2);
            this.panelPersonalInfo.ClientArea.Controls.Add(this.uTxtExpYear);
            this.panelPersonalInfo.ClientArea.Controls.Add(this.uOptOption);
            this.panelPersonalInfo.ClientArea.Controls.Add(this.uCmbGroup);
            this.panelPersonalInfo.ClientArea.Controls.Add(this.ultraLabel1);
            this.panelPersonalInfo.ClientArea.Controls.Add(this.ulblAccessibility);
            this.panelPersonalInfo.ClientArea.Controls.Add(this.uCmbCategory);
            this.panelPersonalInfo.ClientArea.Controls.Add(this.ulblRole);
            this.panelPersonalInfo.ClientArea.Controls.Add(this.ulblName);
            this.panelPersonalInfo.ClientArea.Controls.Add(this.uTxtName);
            this.panelPersonalInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPersonalInfo.Location = new System.Drawing.Point(0, 0);
            this.panelPersonalInfo.Name = "panelPersonalInfo";
            this.panelPersonalInfo.Size = new System.Drawing.Size(605, 359);
            this.panelPersonalInfo.TabIndex = 1;
            // 
            // uCmbFinancialYear
            // 
            this.uCmbFinancialYear.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = "";
            valueListItem1.DisplayText = "-- Please Select --";
            valueListItem2.DataValue = "Core";
            valueListItem2.DisplayText = "Core";
            valueListItem3.DataValue = "Non-Core";
            valueListItem3.DisplayText = "Non-Core";
            valueListItem4.DataValue = "Focus";
            valueListItem4.DisplayText = "Focus";
            valueListItem5.DataValue = "Star";
            valueListItem5.DisplayText = "Star";
            this.uCmbFinancialYear.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.uCmbFinancialYear.Location = new System.Drawing.Point(10, 324);
            this.uCmbFinancialYear.Name = "uCmbFinancialYear";
            this.uCmbFinancialYear.Size = new System.Drawing.Size(224, 23);
            this.uCmbFinancialYear.TabIndex = 59;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Location = new System.Drawing.Point(10, 302);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(83, 16);
            this.ultraLabel9.TabIndex = 58;
            this.ultraLabel9.Text = "Effective From";
            // 
            // uOptProductType
            // 
            this.uOptProductType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uOptProductType.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010RadioButtonGlyphInfo;
            this.uOptProductType.Location = new System.Drawing.Point(9, 134);
            this.uOptProductType.Name = "uOptProductType";
            this.uOptProductType.Size = new System.Drawing.Size(225, 22);
            this.uOptProductType.TabIndex = 57;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(10, 112);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(77, 16);
            this.ultraLabel5.TabIndex = 56;
            this.ultraLabel5.Text = "Product Type";
            // 
            // ugPackingSize
            // 
            this.ugPackingSize.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn2.Header.Caption = "Packing Size";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 215;
            ultraGridColumn3.DataType = typeof(bool);
            ultraGridColumn3.Header.Caption = "";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn3.Width = 17;
            ultraGridColumn4.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn4.DataType = typeof(decimal);
            ultraGridColumn4.DefaultCellValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            ultraGridColumn4.Format = "#0.00";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
            ultraGridColumn4.Width = 85;
            ultraGridColumn5.DataType = typeof(bool);
            ultraGridColumn5.Header.Caption = "RI";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn5.Width = 27;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.ugPackingSize.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            this.ugPackingSize.DisplayLayout.GroupByBox.Appearance = appearance1;
            this.ugPackingSize.DisplayLayout.GroupByBox.Hidden = true;
            this.ugPackingSize.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugPackingSize.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugPackingSize.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugPackingSize.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugPackingSize.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugPackingSize.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugPackingSize.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugPackingSize.Location = new System.Drawing.Point(247, 34);
            this.ugPackingSize.Name = "ugPackingSize";
            this.ugPackingSize.Size = new System.Drawing.Size(346, 313);
            this.ugPackingSize.TabIndex = 55;
            this.ugPackingSize.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugPackingSize_ClickCell);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(125, 241);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(54, 16);
            this.ultraLabel4.TabIndex = 54;
            this.ultraLabel4.Text = "Month(s)";
            // 
            // uTxtExpMonth
            // 
            this.uTxtExpMonth.Location = new System.Drawing.Point(183, 235);
            this.uTxtExpMonth.Name = "uTxtExpMonth";
            this.uTxtExpMonth.Size = new System.Drawing.Size(51, 23);
            this.uTxtExpMonth.TabIndex = 53;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(13, 241);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(44, 16);
            this.ultraLabel3.TabIndex = 52;
            this.ultraLabel3.Text = "Year(s)";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(11, 216);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "Expiry Limit";
            // 
            // uTxtExpYear
            // 
            this.uTxtExpYear.Location = new System.Drawing.Point(61, 238);
            this.uTxtExpYear.Name = "uTxtExpYear";
            this.uTxtExpYear.Size = new System.Drawing.Size(51, 23);
            this.uTxtExpYear.TabIndex = 51;
            // 
            // uOptOption
            // 
            this.uOptOption.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uOptOption.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010RadioButtonGlyphInfo;
            valueListItem6.DataValue = "NON PESTICIDES";
            valueListItem6.DisplayText = "NON PESTICIDES";
            valueListItem7.DataValue = "PESTICIDES";
            valueListItem7.DisplayText = "PESTICIDES";
            this.uOptOption.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7});
            this.uOptOption.Location = new System.Drawing.Point(11, 274);
            this.uOptOption.Name = "uOptOption";
            this.uOptOption.Size = new System.Drawing.Size(223, 22);
            this.uOptOption.TabIndex = 49;
            // 
            // uCmbGroup
            // 
            this.uCmbGroup.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem8.DataValue = "";
            valueListItem8.DisplayText = "-- Please Select --";
            valueListItem9.DataValue = "Core";
            valueListItem9.DisplayText = "Core";
            valueListItem10.DataValue = "Non-Core";
            valueListItem10.DisplayText = "Non-Core";
            valueListItem11.DataValue = "Focus";
            valueListItem11.DisplayText = "Focus";
            valueListItem12.DataValue = "Star";
            valueListItem12.DisplayText = "Star";
            this.uCmbGroup.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12});
            this.uCmbGroup.Location = new System.Drawing.Point(11, 184);
            this.uCmbGroup.Name = "uCmbGroup";
            this.uCmbGroup.Size = new System.Drawing.Size(224, 23);
            this.uCmbGroup.TabIndex = 48;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(11, 162);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(131, 16);
            this.ultraLabel1.TabIndex = 47;
            this.ultraLabel1.Text = "Group (use for budget)";
            // 
            // ulblAccessibility
            // 
            this.ulblAccessibility.AutoSize = true;
            this.ulblAccessibility.Location = new System.Drawing.Point(247, 10);
            this.ulblAccessibility.Name = "ulblAccessibility";
            this.ulblAccessibility.Size = new System.Drawing.Size(87, 16);
            this.ulblAccessibility.TabIndex = 46;
            this.ulblAccessibility.Text = "Packing Size(s)";
            // 
            // uCmbCategory
            // 
            this.uCmbCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uCmbCategory.Location = new System.Drawing.Point(10, 32);
            this.uCmbCategory.Name = "uCmbCategory";
            this.uCmbCategory.Size = new System.Drawing.Size(224, 23);
            this.uCmbCategory.TabIndex = 10;
            // 
            // ulblRole
            // 
            this.ulblRole.AutoSize = true;
            this.ulblRole.Location = new System.Drawing.Point(10, 10);
            this.ulblRole.Name = "ulblRole";
            this.ulblRole.Size = new System.Drawing.Size(99, 16);
            this.ulblRole.TabIndex = 9;
            this.ulblRole.Text = "Product Category";
            // 
            // ulblName
            // 
            this.ulblName.AutoSize = true;
            this.ulblName.Location = new System.Drawing.Point(9, 60);
            this.ulblName.Name = "ulblName";
            this.ulblName.Size = new System.Drawing.Size(36, 16);
            this.ulblName.TabIndex = 1;
            this.ulblName.Text = "Name";
            // 
            // uTxtName
            // 
            this.uTxtName.Location = new System.Drawing.Point(9, 82);
            this.uTxtName.Name = "uTxtName";
            this.uTxtName.Size = new System.Drawing.Size(225, 23);
            this.uTxtName.TabIndex = 2;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.panelOthersInfo);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(605, 359);
            // 
            // panelOthersInfo
            // 
            this.panelOthersInfo.ClientArea.Controls.Add(this.uTxtVideo);
            this.panelOthersInfo.ClientArea.Controls.Add(this.ultraLabel8);
            this.panelOthersInfo.ClientArea.Controls.Add(this.ultraLabel7);
            this.panelOthersInfo.ClientArea.Controls.Add(this.uTxtImage);
            this.panelOthersInfo.ClientArea.Controls.Add(this.uTxtDescription);
            this.panelOthersInfo.ClientArea.Controls.Add(this.ultraLabel6);
            this.panelOthersInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOthersInfo.Location = new System.Drawing.Point(0, 0);
            this.panelOthersInfo.Name = "panelOthersInfo";
            this.panelOthersInfo.Size = new System.Drawing.Size(605, 359);
            this.panelOthersInfo.TabIndex = 0;
            // 
            // uTxtVideo
            // 
            appearance2.Image = global::Administration.Properties.Resources.open_folder;
            appearance2.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
            editorButton1.Appearance = appearance2;
            editorButton1.Key = "Browse";
            appearance3.Image = global::Administration.Properties.Resources.undo;
            appearance3.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
            editorButton2.Appearance = appearance3;
            editorButton2.Key = "Reject";
            this.uTxtVideo.ButtonsRight.Add(editorButton1);
            this.uTxtVideo.ButtonsRight.Add(editorButton2);
            this.uTxtVideo.Location = new System.Drawing.Point(318, 185);
            this.uTxtVideo.Name = "uTxtVideo";
            this.uTxtVideo.Size = new System.Drawing.Size(278, 23);
            this.uTxtVideo.TabIndex = 69;
            this.uTxtVideo.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uTxtVideo_EditorButtonClick);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Location = new System.Drawing.Point(318, 163);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(35, 16);
            this.ultraLabel8.TabIndex = 68;
            this.ultraLabel8.Text = "Video";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new System.Drawing.Point(8, 163);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(39, 16);
            this.ultraLabel7.TabIndex = 66;
            this.ultraLabel7.Text = "Image";
            // 
            // uTxtImage
            // 
            appearance4.Image = global::Administration.Properties.Resources.open_folder;
            appearance4.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
            editorButton3.Appearance = appearance4;
            editorButton3.Key = "Browse";
            appearance5.Image = global::Administration.Properties.Resources.undo;
            appearance5.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
            editorButton4.Appearance = appearance5;
            editorButton4.Key = "Reject";
            this.uTxtImage.ButtonsRight.Add(editorButton3);
            this.uTxtImage.ButtonsRight.Add(editorButton4);
            this.uTxtImage.Location = new System.Drawing.Point(8, 185);
            this.uTxtImage.Name = "uTxtImage";
            this.uTxtImage.Size = new System.Drawing.Size(282, 23);
            this.uTxtImage.TabIndex = 67;
            this.uTxtImage.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uTxtImage_EditorButtonClick);
            // 
            // uTxtDescription
            // 
            this.uTxtDescription.Location = new System.Drawing.Point(8, 35);
            this.uTxtDescription.Name = "uTxtDescription";
            this.uTxtDescription.Size = new System.Drawing.Size(588, 122);
            this.uTxtDescription.TabIndex = 65;
            this.uTxtDescription.Value = "";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(10, 13);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(65, 16);
            this.ultraLabel6.TabIndex = 64;
            this.ultraLabel6.Text = "Description";
            // 
            // uPanelBottom
            // 
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnSave);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelBottom.Location = new System.Drawing.Point(4, 412);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(609, 30);
            this.uPanelBottom.TabIndex = 15;
            // 
            // uBtnSave
            // 
            appearance6.Image = global::Administration.Properties.Resources.Save;
            this.uBtnSave.Appearance = appearance6;
            this.uBtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnSave.Location = new System.Drawing.Point(459, 0);
            this.uBtnSave.Name = "uBtnSave";
            this.uBtnSave.Size = new System.Drawing.Size(75, 30);
            this.uBtnSave.TabIndex = 18;
            this.uBtnSave.Text = "Save";
            this.uBtnSave.Click += new System.EventHandler(this.uBtnSave_Click);
            // 
            // uBtnClose
            // 
            appearance7.Image = global::Administration.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance7;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(534, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 19;
            this.uBtnClose.Text = "Close";
            this.uBtnClose.Click += new System.EventHandler(this.uBtnClose_Click);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(4, 27);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(609, 385);
            this.ultraTabControl1.TabIndex = 16;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Primary Information";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Others Information";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(605, 359);
            // 
            // ProductEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 446);
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.uPanelBottom);
            this.Name = "ProductEditorForm";
            this.Text = "Create / Modify Product";
            this.Load += new System.EventHandler(this.ProductEditorForm_Load);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.ultraTabControl1, 0);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelPersonalInfo.ClientArea.ResumeLayout(false);
            this.panelPersonalInfo.ClientArea.PerformLayout();
            this.panelPersonalInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uCmbFinancialYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uOptProductType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugPackingSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtExpMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtExpYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uOptOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtName)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panelOthersInfo.ClientArea.ResumeLayout(false);
            this.panelOthersInfo.ClientArea.PerformLayout();
            this.panelOthersInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtVideo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtImage)).EndInit();
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
