namespace Administration
{
    partial class SendSMSForm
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MobileNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Check", 0);
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnAdd = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.uPanelBody = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtMessage = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uGrpCustomers = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugCustomer = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uChkAll = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uGrpFilter = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbJunior = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmbGroupIncharge = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbSenior = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            this.uPanelBody.ClientArea.SuspendLayout();
            this.uPanelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGrpCustomers)).BeginInit();
            this.uGrpCustomers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uChkAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGrpFilter)).BeginInit();
            this.uGrpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbJunior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbGroupIncharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbSenior)).BeginInit();
            this.SuspendLayout();
            // 
            // uPanelBottom
            // 
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnAdd);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelBottom.Location = new System.Drawing.Point(4, 393);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(698, 30);
            this.uPanelBottom.TabIndex = 57;
            // 
            // uBtnAdd
            // 
            appearance1.Image = global::Administration.Properties.Resources.send;
            this.uBtnAdd.Appearance = appearance1;
            this.uBtnAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnAdd.Location = new System.Drawing.Point(548, 0);
            this.uBtnAdd.Name = "uBtnAdd";
            this.uBtnAdd.Size = new System.Drawing.Size(75, 30);
            this.uBtnAdd.TabIndex = 16;
            this.uBtnAdd.Text = "Send";
            this.uBtnAdd.Click += new System.EventHandler(this.uBtnAdd_Click);
            // 
            // uBtnClose
            // 
            appearance2.Image = global::Administration.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance2;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(623, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 17;
            this.uBtnClose.Text = "Close";
            this.uBtnClose.Click += new System.EventHandler(this.uBtnClose_Click);
            // 
            // uPanelBody
            // 
            this.uPanelBody.ClientArea.Controls.Add(this.ultraLabel5);
            this.uPanelBody.ClientArea.Controls.Add(this.ultraLabel4);
            this.uPanelBody.ClientArea.Controls.Add(this.uTxtMessage);
            this.uPanelBody.ClientArea.Controls.Add(this.uGrpCustomers);
            this.uPanelBody.ClientArea.Controls.Add(this.uGrpFilter);
            this.uPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uPanelBody.Location = new System.Drawing.Point(4, 26);
            this.uPanelBody.Name = "uPanelBody";
            this.uPanelBody.Size = new System.Drawing.Size(698, 367);
            this.uPanelBody.TabIndex = 58;
            // 
            // ultraLabel5
            // 
            appearance3.ForeColor = System.Drawing.Color.Red;
            this.ultraLabel5.Appearance = appearance3;
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(71, 212);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(222, 15);
            this.ultraLabel5.TabIndex = 61;
            this.ultraLabel5.Text = "(NOTE: don't use &&,# in message body)";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(14, 211);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(51, 16);
            this.ultraLabel4.TabIndex = 60;
            this.ultraLabel4.Text = "Message";
            // 
            // uTxtMessage
            // 
            this.uTxtMessage.Location = new System.Drawing.Point(14, 233);
            this.uTxtMessage.Multiline = true;
            this.uTxtMessage.Name = "uTxtMessage";
            this.uTxtMessage.Size = new System.Drawing.Size(668, 121);
            this.uTxtMessage.TabIndex = 59;
            // 
            // uGrpCustomers
            // 
            this.uGrpCustomers.Controls.Add(this.ugCustomer);
            this.uGrpCustomers.Controls.Add(this.uChkAll);
            this.uGrpCustomers.Location = new System.Drawing.Point(275, 6);
            this.uGrpCustomers.Name = "uGrpCustomers";
            this.uGrpCustomers.Size = new System.Drawing.Size(411, 190);
            this.uGrpCustomers.TabIndex = 58;
            this.uGrpCustomers.Text = "Customers";
            // 
            // ugCustomer
            // 
            this.ugCustomer.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 220;
            ultraGridColumn3.Header.Caption = "Mobile No";
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 159;
            ultraGridColumn4.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn4.DataType = typeof(bool);
            ultraGridColumn4.DefaultCellValue = true;
            ultraGridColumn4.Header.Caption = "";
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn4.Width = 24;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.ugCustomer.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugCustomer.DisplayLayout.GroupByBox.Hidden = true;
            this.ugCustomer.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugCustomer.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugCustomer.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugCustomer.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugCustomer.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugCustomer.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCustomer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugCustomer.Location = new System.Drawing.Point(3, 38);
            this.ugCustomer.Name = "ugCustomer";
            this.ugCustomer.Size = new System.Drawing.Size(405, 149);
            this.ugCustomer.TabIndex = 5;
            this.ugCustomer.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugCustomer_InitializeRow);
            this.ugCustomer.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugCustomer_ClickCell);
            // 
            // uChkAll
            // 
            this.uChkAll.Dock = System.Windows.Forms.DockStyle.Top;
            this.uChkAll.Location = new System.Drawing.Point(3, 18);
            this.uChkAll.Name = "uChkAll";
            this.uChkAll.Size = new System.Drawing.Size(405, 20);
            this.uChkAll.TabIndex = 6;
            this.uChkAll.Text = "Check All";
            this.uChkAll.CheckStateChanged += new System.EventHandler(this.uChkAll_CheckStateChanged);
            // 
            // uGrpFilter
            // 
            this.uGrpFilter.Controls.Add(this.ultraLabel3);
            this.uGrpFilter.Controls.Add(this.uCmbJunior);
            this.uGrpFilter.Controls.Add(this.uCmbGroupIncharge);
            this.uGrpFilter.Controls.Add(this.ultraLabel2);
            this.uGrpFilter.Controls.Add(this.ultraLabel1);
            this.uGrpFilter.Controls.Add(this.uCmbSenior);
            this.uGrpFilter.Location = new System.Drawing.Point(8, 6);
            this.uGrpFilter.Name = "uGrpFilter";
            this.uGrpFilter.Size = new System.Drawing.Size(260, 190);
            this.uGrpFilter.TabIndex = 57;
            this.uGrpFilter.Text = "Filter";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(6, 20);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(90, 16);
            this.ultraLabel3.TabIndex = 47;
            this.ultraLabel3.Text = "Group Incharge";
            // 
            // uCmbJunior
            // 
            this.uCmbJunior.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uCmbJunior.Location = new System.Drawing.Point(44, 152);
            this.uCmbJunior.Name = "uCmbJunior";
            this.uCmbJunior.Size = new System.Drawing.Size(199, 23);
            this.uCmbJunior.TabIndex = 52;
            this.uCmbJunior.ValueChanged += new System.EventHandler(this.uCmbJunior_ValueChanged);
            // 
            // uCmbGroupIncharge
            // 
            this.uCmbGroupIncharge.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uCmbGroupIncharge.Location = new System.Drawing.Point(44, 43);
            this.uCmbGroupIncharge.Name = "uCmbGroupIncharge";
            this.uCmbGroupIncharge.Size = new System.Drawing.Size(199, 23);
            this.uCmbGroupIncharge.TabIndex = 48;
            this.uCmbGroupIncharge.ValueChanged += new System.EventHandler(this.uCmbGroupIncharge_ValueChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 130);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(122, 16);
            this.ultraLabel2.TabIndex = 51;
            this.ultraLabel2.Text = "Junior Representative";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 74);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(124, 16);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Senior Representative";
            // 
            // uCmbSenior
            // 
            this.uCmbSenior.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uCmbSenior.Location = new System.Drawing.Point(44, 96);
            this.uCmbSenior.Name = "uCmbSenior";
            this.uCmbSenior.Size = new System.Drawing.Size(199, 23);
            this.uCmbSenior.TabIndex = 50;
            this.uCmbSenior.ValueChanged += new System.EventHandler(this.uCmbSenior_ValueChanged);
            // 
            // SendSMSForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 427);
            this.Controls.Add(this.uPanelBody);
            this.Controls.Add(this.uPanelBottom);
            this.Name = "SendSMSForm";
            this.Text = "Send SMS";
            this.Load += new System.EventHandler(this.SendSMSForm_Load);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.uPanelBody, 0);
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            this.uPanelBody.ClientArea.ResumeLayout(false);
            this.uPanelBody.ClientArea.PerformLayout();
            this.uPanelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGrpCustomers)).EndInit();
            this.uGrpCustomers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uChkAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGrpFilter)).EndInit();
            this.uGrpFilter.ResumeLayout(false);
            this.uGrpFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbJunior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbGroupIncharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbSenior)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraButton uBtnAdd;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
        private Infragistics.Win.Misc.UltraPanel uPanelBody;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtMessage;
        private Infragistics.Win.Misc.UltraGroupBox uGrpCustomers;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCustomer;
        private Infragistics.Win.Misc.UltraGroupBox uGrpFilter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbJunior;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbGroupIncharge;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbSenior;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uChkAll;
    }
}
