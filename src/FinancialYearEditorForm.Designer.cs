namespace Administration {
    partial class FinancialYearEditorForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnSave = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.panelBody = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtYearRangeShort = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uTxtEndDate = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtStartDate = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ulblName = new Infragistics.Win.Misc.UltraLabel();
            this.ulblLoginId = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtYearRange = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            this.panelBody.ClientArea.SuspendLayout();
            this.panelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtYearRangeShort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtYearRange)).BeginInit();
            this.SuspendLayout();
            // 
            // uPanelBottom
            // 
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnSave);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelBottom.Location = new System.Drawing.Point(4, 150);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(359, 30);
            this.uPanelBottom.TabIndex = 15;
            // 
            // uBtnSave
            // 
            appearance1.Image = global::Administration.Properties.Resources.Save;
            this.uBtnSave.Appearance = appearance1;
            this.uBtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnSave.Location = new System.Drawing.Point(209, 0);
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
            this.uBtnClose.Location = new System.Drawing.Point(284, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 18;
            this.uBtnClose.Text = "Close";
            this.uBtnClose.Click += new System.EventHandler(this.uBtnClose_Click);
            // 
            // panelBody
            // 
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel2);
            this.panelBody.ClientArea.Controls.Add(this.uTxtYearRangeShort);
            this.panelBody.ClientArea.Controls.Add(this.uTxtEndDate);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel1);
            this.panelBody.ClientArea.Controls.Add(this.uTxtStartDate);
            this.panelBody.ClientArea.Controls.Add(this.ulblName);
            this.panelBody.ClientArea.Controls.Add(this.ulblLoginId);
            this.panelBody.ClientArea.Controls.Add(this.uTxtYearRange);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(4, 27);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(359, 123);
            this.panelBody.TabIndex = 0;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(197, 61);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(110, 16);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "Year Range (Short)";
            // 
            // uTxtYearRangeShort
            // 
            this.uTxtYearRangeShort.Location = new System.Drawing.Point(197, 83);
            this.uTxtYearRangeShort.Name = "uTxtYearRangeShort";
            this.uTxtYearRangeShort.ReadOnly = true;
            this.uTxtYearRangeShort.Size = new System.Drawing.Size(153, 23);
            this.uTxtYearRangeShort.TabIndex = 51;
            // 
            // uTxtEndDate
            // 
            this.uTxtEndDate.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.uTxtEndDate.InputMask = "{LOC}dd/mm/yyyy";
            this.uTxtEndDate.Location = new System.Drawing.Point(197, 29);
            this.uTxtEndDate.Name = "uTxtEndDate";
            this.uTxtEndDate.ReadOnly = true;
            this.uTxtEndDate.Size = new System.Drawing.Size(153, 22);
            this.uTxtEndDate.TabIndex = 49;
            this.uTxtEndDate.Text = "ultraMaskedEdit2";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(197, 7);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(55, 16);
            this.ultraLabel1.TabIndex = 48;
            this.ultraLabel1.Text = "End Date";
            // 
            // uTxtStartDate
            // 
            this.uTxtStartDate.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.uTxtStartDate.InputMask = "{LOC}dd/mm/yyyy";
            this.uTxtStartDate.Location = new System.Drawing.Point(7, 29);
            this.uTxtStartDate.Name = "uTxtStartDate";
            this.uTxtStartDate.ReadOnly = true;
            this.uTxtStartDate.Size = new System.Drawing.Size(153, 22);
            this.uTxtStartDate.TabIndex = 47;
            this.uTxtStartDate.Text = "ultraMaskedEdit1";
            // 
            // ulblName
            // 
            this.ulblName.AutoSize = true;
            this.ulblName.Location = new System.Drawing.Point(7, 7);
            this.ulblName.Name = "ulblName";
            this.ulblName.Size = new System.Drawing.Size(60, 16);
            this.ulblName.TabIndex = 1;
            this.ulblName.Text = "Start Date";
            // 
            // ulblLoginId
            // 
            this.ulblLoginId.AutoSize = true;
            this.ulblLoginId.Location = new System.Drawing.Point(7, 61);
            this.ulblLoginId.Name = "ulblLoginId";
            this.ulblLoginId.Size = new System.Drawing.Size(67, 16);
            this.ulblLoginId.TabIndex = 3;
            this.ulblLoginId.Text = "Year Range";
            // 
            // uTxtYearRange
            // 
            this.uTxtYearRange.Location = new System.Drawing.Point(7, 83);
            this.uTxtYearRange.Name = "uTxtYearRange";
            this.uTxtYearRange.ReadOnly = true;
            this.uTxtYearRange.Size = new System.Drawing.Size(153, 23);
            this.uTxtYearRange.TabIndex = 4;
            // 
            // FinancialYearEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 184);
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.uPanelBottom);
            this.Name = "FinancialYearEditorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Create / Modify Financial Year";
            this.Load += new System.EventHandler(this.FinancialYearEditorForm_Load);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.panelBody, 0);
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            this.panelBody.ClientArea.ResumeLayout(false);
            this.panelBody.ClientArea.PerformLayout();
            this.panelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtYearRangeShort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtYearRange)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraButton uBtnSave;
        private Infragistics.Win.Misc.UltraPanel panelBody;
        private Infragistics.Win.Misc.UltraLabel ulblName;
        private Infragistics.Win.Misc.UltraLabel ulblLoginId;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtYearRange;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit uTxtEndDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit uTxtStartDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtYearRangeShort;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
    }
}
