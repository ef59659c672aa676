namespace Administration
{
    partial class CustomerEditorForm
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem1 = new Infragistics.Win.UltraWinListView.UltraListViewItem("PESTICIDES", (Infragistics.Win.UltraWinListView.UltraListViewSubItem[])null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem2 = new Infragistics.Win.UltraWinListView.UltraListViewItem("NON PESTICIDES", (Infragistics.Win.UltraWinListView.UltraListViewSubItem[])null, null);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnReset = new Infragistics.Win.Misc.UltraButton();
            this.uBtnSave = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.panelBody = new Infragistics.Win.Misc.UltraPanel();
            this.uChkCanHoldPreviously = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uLvLedgers = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbLocation = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.uGroupBoxReason = new Infragistics.Win.Misc.UltraGroupBox();
            this.uTxtReason = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uOptReason = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uCmbDistrict = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbState = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbInventory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.uChkCanHold = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uTxtAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbJuniorExecutive = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblName = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblLoginId = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtMobileNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            this.panelBody.ClientArea.SuspendLayout();
            this.panelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uChkCanHoldPreviously)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uLvLedgers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxReason)).BeginInit();
            this.uGroupBoxReason.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uOptReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbDistrict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uChkCanHold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbJuniorExecutive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtMobileNo)).BeginInit();
            this.SuspendLayout();
            // 
            // uPanelBottom
            // 
            // 
            // uPanelBottom.ClientArea
            // 
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnReset);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnSave);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelBottom.Location = new System.Drawing.Point(4, 449);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(494, 30);
            this.uPanelBottom.TabIndex = 15;
            // 
            // uBtnReset
            // 
            appearance1.Image = global::Administration.Properties.Resources.location;
            this.uBtnReset.Appearance = appearance1;
            this.uBtnReset.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnReset.Location = new System.Drawing.Point(226, 0);
            this.uBtnReset.Name = "uBtnReset";
            this.uBtnReset.Size = new System.Drawing.Size(118, 30);
            this.uBtnReset.TabIndex = 27;
            this.uBtnReset.Text = "Reset Location";
            this.uBtnReset.Click += new System.EventHandler(this.uBtnReset_Click);
            // 
            // uBtnSave
            // 
            appearance2.Image = global::Administration.Properties.Resources.Save;
            this.uBtnSave.Appearance = appearance2;
            this.uBtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnSave.Location = new System.Drawing.Point(344, 0);
            this.uBtnSave.Name = "uBtnSave";
            this.uBtnSave.Size = new System.Drawing.Size(75, 30);
            this.uBtnSave.TabIndex = 24;
            this.uBtnSave.Text = "Save";
            this.uBtnSave.Click += new System.EventHandler(this.uBtnSave_Click);
            // 
            // uBtnClose
            // 
            appearance3.Image = global::Administration.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance3;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(419, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 25;
            this.uBtnClose.Text = "Close";
            this.uBtnClose.Click += new System.EventHandler(this.uBtnClose_Click);
            // 
            // panelBody
            // 
            // 
            // panelBody.ClientArea
            // 
            this.panelBody.ClientArea.Controls.Add(this.uChkCanHoldPreviously);
            this.panelBody.ClientArea.Controls.Add(this.uLvLedgers);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel7);
            this.panelBody.ClientArea.Controls.Add(this.uCmbLocation);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel6);
            this.panelBody.ClientArea.Controls.Add(this.uGroupBoxReason);
            this.panelBody.ClientArea.Controls.Add(this.uCmbDistrict);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel5);
            this.panelBody.ClientArea.Controls.Add(this.uCmbState);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel4);
            this.panelBody.ClientArea.Controls.Add(this.uCmbInventory);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel3);
            this.panelBody.ClientArea.Controls.Add(this.uChkCanHold);
            this.panelBody.ClientArea.Controls.Add(this.uTxtAddress);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel2);
            this.panelBody.ClientArea.Controls.Add(this.uCmbJuniorExecutive);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel1);
            this.panelBody.ClientArea.Controls.Add(this.ulblName);
            this.panelBody.ClientArea.Controls.Add(this.uTxtName);
            this.panelBody.ClientArea.Controls.Add(this.ulblLoginId);
            this.panelBody.ClientArea.Controls.Add(this.uTxtMobileNo);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(4, 27);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(494, 422);
            this.panelBody.TabIndex = 0;
            // 
            // uChkCanHoldPreviously
            // 
            this.uChkCanHoldPreviously.AutoSize = true;
            this.uChkCanHoldPreviously.Location = new System.Drawing.Point(137, 272);
            this.uChkCanHoldPreviously.Name = "uChkCanHoldPreviously";
            this.uChkCanHoldPreviously.Size = new System.Drawing.Size(115, 19);
            this.uChkCanHoldPreviously.TabIndex = 34;
            this.uChkCanHoldPreviously.Text = "Can Hold Order ?";
            this.uChkCanHoldPreviously.Visible = false;
            // 
            // uLvLedgers
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.uLvLedgers.Appearance = appearance4;
            this.uLvLedgers.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraListViewItem1.Key = "P";
            ultraListViewItem2.Key = "NP";
            this.uLvLedgers.Items.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewItem[] {
            ultraListViewItem1,
            ultraListViewItem2});
            this.uLvLedgers.Location = new System.Drawing.Point(258, 234);
            this.uLvLedgers.Name = "uLvLedgers";
            this.uLvLedgers.Size = new System.Drawing.Size(224, 56);
            this.uLvLedgers.TabIndex = 33;
            this.uLvLedgers.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.uLvLedgers.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this.uLvLedgers.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
            this.uLvLedgers.ViewSettingsList.MultiColumn = false;
            this.uLvLedgers.ItemCheckStateChanged += new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(this.uLvLedgers_ItemCheckStateChanged);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new System.Drawing.Point(258, 212);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(47, 16);
            this.ultraLabel7.TabIndex = 30;
            this.ultraLabel7.Text = "Ledgers";
            // 
            // uCmbLocation
            // 
            this.uCmbLocation.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uCmbLocation.Location = new System.Drawing.Point(11, 234);
            this.uCmbLocation.Name = "uCmbLocation";
            this.uCmbLocation.Size = new System.Drawing.Size(225, 23);
            this.uCmbLocation.TabIndex = 29;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(11, 212);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(50, 16);
            this.ultraLabel6.TabIndex = 28;
            this.ultraLabel6.Text = "Location";
            // 
            // uGroupBoxReason
            // 
            this.uGroupBoxReason.Controls.Add(this.uTxtReason);
            this.uGroupBoxReason.Controls.Add(this.uOptReason);
            this.uGroupBoxReason.Location = new System.Drawing.Point(11, 297);
            this.uGroupBoxReason.Name = "uGroupBoxReason";
            this.uGroupBoxReason.Size = new System.Drawing.Size(472, 112);
            this.uGroupBoxReason.TabIndex = 27;
            this.uGroupBoxReason.Text = "Reason";
            // 
            // uTxtReason
            // 
            this.uTxtReason.Location = new System.Drawing.Point(20, 46);
            this.uTxtReason.Multiline = true;
            this.uTxtReason.Name = "uTxtReason";
            this.uTxtReason.Size = new System.Drawing.Size(431, 60);
            this.uTxtReason.TabIndex = 51;
            // 
            // uOptReason
            // 
            this.uOptReason.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uOptReason.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010RadioButtonGlyphInfo;
            valueListItem1.DataValue = "Outstanding";
            valueListItem1.DisplayText = "Outstanding";
            valueListItem2.DataValue = "Papers Not Clear";
            valueListItem2.DisplayText = "Papers Not Clear";
            valueListItem3.DataValue = "Others";
            valueListItem3.DisplayText = "Others ";
            this.uOptReason.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.uOptReason.Location = new System.Drawing.Point(20, 21);
            this.uOptReason.Name = "uOptReason";
            this.uOptReason.Size = new System.Drawing.Size(259, 22);
            this.uOptReason.TabIndex = 50;
            this.uOptReason.ValueChanged += new System.EventHandler(this.uOptReason_ValueChanged);
            // 
            // uCmbDistrict
            // 
            this.uCmbDistrict.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uCmbDistrict.Location = new System.Drawing.Point(258, 181);
            this.uCmbDistrict.Name = "uCmbDistrict";
            this.uCmbDistrict.Size = new System.Drawing.Size(225, 23);
            this.uCmbDistrict.TabIndex = 26;
            this.uCmbDistrict.ValueChanged += new System.EventHandler(this.uCmbDistrict_ValueChanged);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(258, 159);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(42, 16);
            this.ultraLabel5.TabIndex = 25;
            this.ultraLabel5.Text = "District";
            // 
            // uCmbState
            // 
            this.uCmbState.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uCmbState.Location = new System.Drawing.Point(9, 181);
            this.uCmbState.Name = "uCmbState";
            this.uCmbState.Size = new System.Drawing.Size(224, 23);
            this.uCmbState.TabIndex = 24;
            this.uCmbState.ValueChanged += new System.EventHandler(this.uCmbState_ValueChanged);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(9, 159);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(33, 16);
            this.ultraLabel4.TabIndex = 23;
            this.ultraLabel4.Text = "State";
            // 
            // uCmbInventory
            // 
            this.uCmbInventory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uCmbInventory.Location = new System.Drawing.Point(258, 129);
            this.uCmbInventory.Name = "uCmbInventory";
            this.uCmbInventory.Size = new System.Drawing.Size(224, 23);
            this.uCmbInventory.TabIndex = 22;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(258, 107);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(102, 16);
            this.ultraLabel3.TabIndex = 21;
            this.ultraLabel3.Text = "Related Inventory";
            // 
            // uChkCanHold
            // 
            this.uChkCanHold.AutoSize = true;
            this.uChkCanHold.Location = new System.Drawing.Point(10, 271);
            this.uChkCanHold.Name = "uChkCanHold";
            this.uChkCanHold.Size = new System.Drawing.Size(115, 19);
            this.uChkCanHold.TabIndex = 20;
            this.uChkCanHold.Text = "Can Hold Order ?";
            this.uChkCanHold.CheckedValueChanged += new System.EventHandler(this.uChkCanHold_CheckedValueChanged);
            // 
            // uTxtAddress
            // 
            this.uTxtAddress.Location = new System.Drawing.Point(257, 29);
            this.uTxtAddress.Multiline = true;
            this.uTxtAddress.Name = "uTxtAddress";
            this.uTxtAddress.Size = new System.Drawing.Size(225, 74);
            this.uTxtAddress.TabIndex = 17;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(257, 7);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(48, 16);
            this.ultraLabel2.TabIndex = 16;
            this.ultraLabel2.Text = "Address";
            // 
            // uCmbJuniorExecutive
            // 
            this.uCmbJuniorExecutive.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uCmbJuniorExecutive.Location = new System.Drawing.Point(9, 129);
            this.uCmbJuniorExecutive.Name = "uCmbJuniorExecutive";
            this.uCmbJuniorExecutive.Size = new System.Drawing.Size(224, 23);
            this.uCmbJuniorExecutive.TabIndex = 15;
            this.uCmbJuniorExecutive.ValueChanged += new System.EventHandler(this.uCmbJuniorExecutive_ValueChanged);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(9, 107);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(122, 16);
            this.ultraLabel1.TabIndex = 14;
            this.ultraLabel1.Text = "Junior Representative";
            // 
            // ulblName
            // 
            this.ulblName.AutoSize = true;
            this.ulblName.Location = new System.Drawing.Point(7, 7);
            this.ulblName.Name = "ulblName";
            this.ulblName.Size = new System.Drawing.Size(36, 16);
            this.ulblName.TabIndex = 1;
            this.ulblName.Text = "Name";
            // 
            // uTxtName
            // 
            this.uTxtName.Location = new System.Drawing.Point(7, 29);
            this.uTxtName.Name = "uTxtName";
            this.uTxtName.Size = new System.Drawing.Size(225, 23);
            this.uTxtName.TabIndex = 2;
            // 
            // ulblLoginId
            // 
            this.ulblLoginId.AutoSize = true;
            this.ulblLoginId.Location = new System.Drawing.Point(8, 56);
            this.ulblLoginId.Name = "ulblLoginId";
            this.ulblLoginId.Size = new System.Drawing.Size(62, 16);
            this.ulblLoginId.TabIndex = 3;
            this.ulblLoginId.Text = "Mobile No.";
            // 
            // uTxtMobileNo
            // 
            this.uTxtMobileNo.Location = new System.Drawing.Point(8, 78);
            this.uTxtMobileNo.Name = "uTxtMobileNo";
            this.uTxtMobileNo.Size = new System.Drawing.Size(225, 23);
            this.uTxtMobileNo.TabIndex = 4;
            // 
            // CustomerEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 483);
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.uPanelBottom);
            this.Name = "CustomerEditorForm";
            this.Text = "Create / Modify Customer";
            this.Load += new System.EventHandler(this.CustomerEditorForm_Load);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.panelBody, 0);
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            this.panelBody.ClientArea.ResumeLayout(false);
            this.panelBody.ClientArea.PerformLayout();
            this.panelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uChkCanHoldPreviously)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uLvLedgers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxReason)).EndInit();
            this.uGroupBoxReason.ResumeLayout(false);
            this.uGroupBoxReason.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uOptReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbDistrict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uChkCanHold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbJuniorExecutive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtMobileNo)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraPanel panelBody;
        private Infragistics.Win.Misc.UltraLabel ulblName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtName;
        private Infragistics.Win.Misc.UltraLabel ulblLoginId;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtMobileNo;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbJuniorExecutive;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtAddress;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uChkCanHold;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbInventory;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton uBtnSave;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbState;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbDistrict;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxReason;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uOptReason;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtReason;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbLocation;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinListView.UltraListView uLvLedgers;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uChkCanHoldPreviously;
        private Infragistics.Win.Misc.UltraButton uBtnReset;
    }
}
