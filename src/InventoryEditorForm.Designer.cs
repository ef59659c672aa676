namespace Administration
{
    partial class InventoryEditorForm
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
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnSave = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.panelBody = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtPaymentTerms = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtDivision = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtRangeCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtRange = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtCommissionerate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtECCNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtMVATNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtCSTNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtContactPersonMobileNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uTxtAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbState = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulblRole = new Infragistics.Win.Misc.UltraLabel();
            this.ulblName = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblLoginId = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtContactPerson = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            this.panelBody.ClientArea.SuspendLayout();
            this.panelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtPaymentTerms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtRangeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtCommissionerate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtECCNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtMVATNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtCSTNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtContactPersonMobileNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtContactPerson)).BeginInit();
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
            this.uPanelBottom.Location = new System.Drawing.Point(4, 456);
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
            this.uBtnSave.TabIndex = 18;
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
            this.uBtnClose.TabIndex = 19;
            this.uBtnClose.Text = "Close";
            this.uBtnClose.Click += new System.EventHandler(this.uBtnClose_Click);
            // 
            // panelBody
            // 
            // 
            // panelBody.ClientArea
            // 
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel11);
            this.panelBody.ClientArea.Controls.Add(this.uTxtPaymentTerms);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel10);
            this.panelBody.ClientArea.Controls.Add(this.uTxtDivision);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel9);
            this.panelBody.ClientArea.Controls.Add(this.uTxtRangeCode);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel8);
            this.panelBody.ClientArea.Controls.Add(this.uTxtRange);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel7);
            this.panelBody.ClientArea.Controls.Add(this.uTxtCommissionerate);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel6);
            this.panelBody.ClientArea.Controls.Add(this.uTxtECCNo);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel5);
            this.panelBody.ClientArea.Controls.Add(this.uTxtMVATNo);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel4);
            this.panelBody.ClientArea.Controls.Add(this.uTxtCSTNo);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel3);
            this.panelBody.ClientArea.Controls.Add(this.uTxtContactPersonMobileNo);
            this.panelBody.ClientArea.Controls.Add(this.uTxtAddress);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel2);
            this.panelBody.ClientArea.Controls.Add(this.uCmbState);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel1);
            this.panelBody.ClientArea.Controls.Add(this.uCmbType);
            this.panelBody.ClientArea.Controls.Add(this.ulblRole);
            this.panelBody.ClientArea.Controls.Add(this.ulblName);
            this.panelBody.ClientArea.Controls.Add(this.uTxtName);
            this.panelBody.ClientArea.Controls.Add(this.ulblLoginId);
            this.panelBody.ClientArea.Controls.Add(this.uTxtContactPerson);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(4, 26);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(494, 430);
            this.panelBody.TabIndex = 0;
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.AutoSize = true;
            this.ultraLabel11.Location = new System.Drawing.Point(257, 369);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(90, 16);
            this.ultraLabel11.TabIndex = 34;
            this.ultraLabel11.Text = "Payment Terms";
            // 
            // uTxtPaymentTerms
            // 
            this.uTxtPaymentTerms.Location = new System.Drawing.Point(257, 391);
            this.uTxtPaymentTerms.Name = "uTxtPaymentTerms";
            this.uTxtPaymentTerms.Size = new System.Drawing.Size(225, 23);
            this.uTxtPaymentTerms.TabIndex = 35;
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.Location = new System.Drawing.Point(8, 369);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(47, 16);
            this.ultraLabel10.TabIndex = 32;
            this.ultraLabel10.Text = "Division";
            // 
            // uTxtDivision
            // 
            this.uTxtDivision.Location = new System.Drawing.Point(8, 391);
            this.uTxtDivision.Name = "uTxtDivision";
            this.uTxtDivision.Size = new System.Drawing.Size(225, 23);
            this.uTxtDivision.TabIndex = 33;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Location = new System.Drawing.Point(257, 318);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(70, 16);
            this.ultraLabel9.TabIndex = 30;
            this.ultraLabel9.Text = "Range Code";
            // 
            // uTxtRangeCode
            // 
            this.uTxtRangeCode.Location = new System.Drawing.Point(257, 340);
            this.uTxtRangeCode.Name = "uTxtRangeCode";
            this.uTxtRangeCode.Size = new System.Drawing.Size(225, 23);
            this.uTxtRangeCode.TabIndex = 31;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Location = new System.Drawing.Point(8, 318);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(39, 16);
            this.ultraLabel8.TabIndex = 28;
            this.ultraLabel8.Text = "Range";
            // 
            // uTxtRange
            // 
            this.uTxtRange.Location = new System.Drawing.Point(8, 340);
            this.uTxtRange.Name = "uTxtRange";
            this.uTxtRange.Size = new System.Drawing.Size(225, 23);
            this.uTxtRange.TabIndex = 29;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new System.Drawing.Point(257, 267);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(98, 16);
            this.ultraLabel7.TabIndex = 26;
            this.ultraLabel7.Text = "Commissionerate";
            // 
            // uTxtCommissionerate
            // 
            this.uTxtCommissionerate.Location = new System.Drawing.Point(257, 289);
            this.uTxtCommissionerate.Name = "uTxtCommissionerate";
            this.uTxtCommissionerate.Size = new System.Drawing.Size(225, 23);
            this.uTxtCommissionerate.TabIndex = 27;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(8, 267);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(49, 16);
            this.ultraLabel6.TabIndex = 24;
            this.ultraLabel6.Text = "ECC No.";
            // 
            // uTxtECCNo
            // 
            this.uTxtECCNo.Location = new System.Drawing.Point(8, 289);
            this.uTxtECCNo.Name = "uTxtECCNo";
            this.uTxtECCNo.Size = new System.Drawing.Size(225, 23);
            this.uTxtECCNo.TabIndex = 25;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(257, 216);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(59, 16);
            this.ultraLabel5.TabIndex = 22;
            this.ultraLabel5.Text = "MVAT No.";
            // 
            // uTxtMVATNo
            // 
            this.uTxtMVATNo.Location = new System.Drawing.Point(257, 238);
            this.uTxtMVATNo.Name = "uTxtMVATNo";
            this.uTxtMVATNo.Size = new System.Drawing.Size(225, 23);
            this.uTxtMVATNo.TabIndex = 23;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(8, 216);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(49, 16);
            this.ultraLabel4.TabIndex = 20;
            this.ultraLabel4.Text = "CST No.";
            // 
            // uTxtCSTNo
            // 
            this.uTxtCSTNo.Location = new System.Drawing.Point(8, 238);
            this.uTxtCSTNo.Name = "uTxtCSTNo";
            this.uTxtCSTNo.Size = new System.Drawing.Size(225, 23);
            this.uTxtCSTNo.TabIndex = 21;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(257, 165);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(156, 16);
            this.ultraLabel3.TabIndex = 18;
            this.ultraLabel3.Text = "Contact Person\'s Mobile No.";
            // 
            // uTxtContactPersonMobileNo
            // 
            this.uTxtContactPersonMobileNo.Location = new System.Drawing.Point(257, 187);
            this.uTxtContactPersonMobileNo.Name = "uTxtContactPersonMobileNo";
            this.uTxtContactPersonMobileNo.Size = new System.Drawing.Size(225, 23);
            this.uTxtContactPersonMobileNo.TabIndex = 19;
            // 
            // uTxtAddress
            // 
            this.uTxtAddress.Location = new System.Drawing.Point(257, 29);
            this.uTxtAddress.Multiline = true;
            this.uTxtAddress.Name = "uTxtAddress";
            this.uTxtAddress.Size = new System.Drawing.Size(225, 125);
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
            // uCmbState
            // 
            this.uCmbState.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uCmbState.Location = new System.Drawing.Point(8, 131);
            this.uCmbState.Name = "uCmbState";
            this.uCmbState.Size = new System.Drawing.Size(224, 23);
            this.uCmbState.TabIndex = 15;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 109);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(33, 16);
            this.ultraLabel1.TabIndex = 14;
            this.ultraLabel1.Text = "State";
            // 
            // uCmbType
            // 
            this.uCmbType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uCmbType.Location = new System.Drawing.Point(7, 80);
            this.uCmbType.Name = "uCmbType";
            this.uCmbType.Size = new System.Drawing.Size(224, 23);
            this.uCmbType.TabIndex = 10;
            // 
            // ulblRole
            // 
            this.ulblRole.AutoSize = true;
            this.ulblRole.Location = new System.Drawing.Point(7, 58);
            this.ulblRole.Name = "ulblRole";
            this.ulblRole.Size = new System.Drawing.Size(31, 16);
            this.ulblRole.TabIndex = 9;
            this.ulblRole.Text = "Type";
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
            this.ulblLoginId.Location = new System.Drawing.Point(8, 165);
            this.ulblLoginId.Name = "ulblLoginId";
            this.ulblLoginId.Size = new System.Drawing.Size(87, 16);
            this.ulblLoginId.TabIndex = 3;
            this.ulblLoginId.Text = "Contact Person";
            // 
            // uTxtContactPerson
            // 
            this.uTxtContactPerson.Location = new System.Drawing.Point(8, 187);
            this.uTxtContactPerson.Name = "uTxtContactPerson";
            this.uTxtContactPerson.Size = new System.Drawing.Size(225, 23);
            this.uTxtContactPerson.TabIndex = 4;
            // 
            // InventoryEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 490);
            this.ControlBox = false;
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.uPanelBottom);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "InventoryEditorForm";
            this.Text = "Create / Modify Inventory";
            this.Load += new System.EventHandler(this.InventoryEditorForm_Load);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.panelBody, 0);
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            this.panelBody.ClientArea.ResumeLayout(false);
            this.panelBody.ClientArea.PerformLayout();
            this.panelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtPaymentTerms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtRangeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtCommissionerate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtECCNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtMVATNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtCSTNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtContactPersonMobileNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtContactPerson)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraPanel panelBody;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbType;
        private Infragistics.Win.Misc.UltraLabel ulblRole;
        private Infragistics.Win.Misc.UltraLabel ulblName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtName;
        private Infragistics.Win.Misc.UltraLabel ulblLoginId;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtContactPerson;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbState;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtAddress;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtContactPersonMobileNo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtMVATNo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtCSTNo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtECCNo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtPaymentTerms;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtDivision;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtRangeCode;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtRange;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtCommissionerate;
        private Infragistics.Win.Misc.UltraButton uBtnSave;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
    }
}
