namespace Administration
{
    partial class VendorEditorForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Check", 0);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnSave = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.panelBody = new Infragistics.Win.Misc.UltraPanel();
            this.ugInventory = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uTxtContactPerson = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uTxtAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRole = new Infragistics.Win.Misc.UltraLabel();
            this.ulblName = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uTxtContactNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            this.panelBody.ClientArea.SuspendLayout();
            this.panelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtContactPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtContactNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // uPanelBottom
            // 
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnSave);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelBottom.Location = new System.Drawing.Point(4, 283);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(494, 30);
            this.uPanelBottom.TabIndex = 15;
            // 
            // uBtnSave
            // 
            appearance1.Image = global::Administration.Properties.Resources.Save;
            this.uBtnSave.Appearance = appearance1;
            this.uBtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnSave.Location = new System.Drawing.Point(344, 0);
            this.uBtnSave.Name = "uBtnSave";
            this.uBtnSave.Size = new System.Drawing.Size(75, 30);
            this.uBtnSave.TabIndex = 16;
            this.uBtnSave.Text = "Save";
            this.uBtnSave.Click += new System.EventHandler(this.uBtnSave_Click);
            // 
            // uBtnClose
            // 
            appearance2.Image = global::Administration.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance2;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(419, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 17;
            this.uBtnClose.Text = "Close";
            this.uBtnClose.Click += new System.EventHandler(this.uBtnClose_Click);
            // 
            // panelBody
            // 
            this.panelBody.ClientArea.Controls.Add(this.ugInventory);
            this.panelBody.ClientArea.Controls.Add(this.uTxtContactPerson);
            this.panelBody.ClientArea.Controls.Add(this.uTxtAddress);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel2);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel1);
            this.panelBody.ClientArea.Controls.Add(this.ulblRole);
            this.panelBody.ClientArea.Controls.Add(this.ulblName);
            this.panelBody.ClientArea.Controls.Add(this.uTxtName);
            this.panelBody.ClientArea.Controls.Add(this.uTxtContactNumber);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(4, 26);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(494, 257);
            this.panelBody.TabIndex = 0;
            // 
            // ugInventory
            // 
            this.ugInventory.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn2.Header.Caption = "Inventory";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 203;
            ultraGridColumn3.DataType = typeof(bool);
            ultraGridColumn3.Header.Caption = "";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn3.Width = 20;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.ugInventory.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            this.ugInventory.DisplayLayout.GroupByBox.Appearance = appearance3;
            this.ugInventory.DisplayLayout.GroupByBox.Hidden = true;
            this.ugInventory.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugInventory.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugInventory.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugInventory.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugInventory.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugInventory.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugInventory.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugInventory.Location = new System.Drawing.Point(251, 109);
            this.ugInventory.Name = "ugInventory";
            this.ugInventory.Size = new System.Drawing.Size(225, 132);
            this.ugInventory.TabIndex = 57;
            this.ugInventory.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugInventory_ClickCell);
            // 
            // uTxtContactPerson
            // 
            this.uTxtContactPerson.Location = new System.Drawing.Point(8, 80);
            this.uTxtContactPerson.Name = "uTxtContactPerson";
            this.uTxtContactPerson.Size = new System.Drawing.Size(225, 23);
            this.uTxtContactPerson.TabIndex = 18;
            // 
            // uTxtAddress
            // 
            this.uTxtAddress.Location = new System.Drawing.Point(8, 131);
            this.uTxtAddress.Multiline = true;
            this.uTxtAddress.Name = "uTxtAddress";
            this.uTxtAddress.Size = new System.Drawing.Size(225, 110);
            this.uTxtAddress.TabIndex = 17;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(8, 109);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(48, 16);
            this.ultraLabel2.TabIndex = 16;
            this.ultraLabel2.Text = "Address";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(251, 58);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(93, 16);
            this.ultraLabel1.TabIndex = 14;
            this.ultraLabel1.Text = "Contact Number";
            // 
            // ulblRole
            // 
            this.ulblRole.AutoSize = true;
            this.ulblRole.Location = new System.Drawing.Point(8, 58);
            this.ulblRole.Name = "ulblRole";
            this.ulblRole.Size = new System.Drawing.Size(87, 16);
            this.ulblRole.TabIndex = 9;
            this.ulblRole.Text = "Contact Person";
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
            this.uTxtName.MaxLength = 100;
            this.uTxtName.Name = "uTxtName";
            this.uTxtName.Size = new System.Drawing.Size(469, 23);
            this.uTxtName.TabIndex = 2;
            // 
            // uTxtContactNumber
            // 
            this.uTxtContactNumber.Location = new System.Drawing.Point(251, 80);
            this.uTxtContactNumber.Name = "uTxtContactNumber";
            this.uTxtContactNumber.Size = new System.Drawing.Size(225, 23);
            this.uTxtContactNumber.TabIndex = 4;
            // 
            // VendorEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 317);
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.uPanelBottom);
            this.Name = "VendorEditorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Create / Modify Vendor";
            this.Load += new System.EventHandler(this.VendorEditorForm_Load);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.panelBody, 0);
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            this.panelBody.ClientArea.ResumeLayout(false);
            this.panelBody.ClientArea.PerformLayout();
            this.panelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtContactPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtContactNumber)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraButton uBtnSave;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
        private Infragistics.Win.Misc.UltraPanel panelBody;
        private Infragistics.Win.Misc.UltraLabel ulblRole;
        private Infragistics.Win.Misc.UltraLabel ulblName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtContactNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtAddress;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtContactPerson;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugInventory;
    }
}
