namespace Administration {
  partial class RetailerEditorForm {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent() {
      Infragistics.Win.Appearance appearanceSave = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearanceClose = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearanceReset = new Infragistics.Win.Appearance();
      this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
      this.uBtnSave = new Infragistics.Win.Misc.UltraButton();
      this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
      this.panelBody = new Infragistics.Win.Misc.UltraPanel();
      this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
      this.uTxtDistrictName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
      this.uTxtBlockName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
      this.uTxtWhatsAppNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
      this.uTxtShopLocation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.uTxtShopName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.uCmbCustomer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
      this.uTxtPIN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
      this.uTxtMarketName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.uCmbJuniorExecutive = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.ulblName = new Infragistics.Win.Misc.UltraLabel();
      this.uTxtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ulblLoginId = new Infragistics.Win.Misc.UltraLabel();
      this.uTxtMobileNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.uBtnReset = new Infragistics.Win.Misc.UltraButton();
      this.uPanelBottom.ClientArea.SuspendLayout();
      this.uPanelBottom.SuspendLayout();
      this.panelBody.ClientArea.SuspendLayout();
      this.panelBody.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.uTxtDistrictName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uTxtBlockName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uTxtWhatsAppNo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uTxtShopLocation)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uTxtShopName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uCmbCustomer)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uTxtPIN)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uTxtMarketName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uCmbJuniorExecutive)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uTxtName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uTxtMobileNo)).BeginInit();
      this.SuspendLayout();
      // 
      // uPanelBottom
      // 
      this.uPanelBottom.ClientArea.Controls.Add(this.uBtnReset);
      this.uPanelBottom.ClientArea.Controls.Add(this.uBtnSave);
      this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
      this.uPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.uPanelBottom.Location = new System.Drawing.Point(4, 344);
      this.uPanelBottom.Name = "uPanelBottom";
      this.uPanelBottom.Size = new System.Drawing.Size(494, 30);
      this.uPanelBottom.TabIndex = 1;
      // 
      // uBtnSave
      // 
      appearanceSave.Image = global::Administration.Properties.Resources.Save;
      this.uBtnSave.Appearance = appearanceSave;
      this.uBtnSave.Dock = System.Windows.Forms.DockStyle.Right;
      this.uBtnSave.Location = new System.Drawing.Point(344, 0);
      this.uBtnSave.Name = "uBtnSave";
      this.uBtnSave.Size = new System.Drawing.Size(75, 30);
      this.uBtnSave.TabIndex = 2;
      this.uBtnSave.Text = "Save";
      this.uBtnSave.Click += new System.EventHandler(this.uBtnSave_Click);
      // 
      // uBtnClose
      // 
      appearanceClose.Image = global::Administration.Properties.Resources.close;
      this.uBtnClose.Appearance = appearanceClose;
      this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
      this.uBtnClose.Location = new System.Drawing.Point(419, 0);
      this.uBtnClose.Name = "uBtnClose";
      this.uBtnClose.Size = new System.Drawing.Size(75, 30);
      this.uBtnClose.TabIndex = 3;
      this.uBtnClose.Text = "Close";
      this.uBtnClose.Click += new System.EventHandler(this.uBtnClose_Click);
      // 
      // panelBody
      // 
      this.panelBody.ClientArea.Controls.Add(this.ultraLabel11);
      this.panelBody.ClientArea.Controls.Add(this.uTxtDistrictName);
      this.panelBody.ClientArea.Controls.Add(this.ultraLabel8);
      this.panelBody.ClientArea.Controls.Add(this.uTxtBlockName);
      this.panelBody.ClientArea.Controls.Add(this.ultraLabel10);
      this.panelBody.ClientArea.Controls.Add(this.uTxtWhatsAppNo);
      this.panelBody.ClientArea.Controls.Add(this.ultraLabel6);
      this.panelBody.ClientArea.Controls.Add(this.uTxtShopLocation);
      this.panelBody.ClientArea.Controls.Add(this.ultraLabel2);
      this.panelBody.ClientArea.Controls.Add(this.uTxtShopName);
      this.panelBody.ClientArea.Controls.Add(this.uCmbCustomer);
      this.panelBody.ClientArea.Controls.Add(this.ultraLabel9);
      this.panelBody.ClientArea.Controls.Add(this.ultraLabel3);
      this.panelBody.ClientArea.Controls.Add(this.uTxtPIN);
      this.panelBody.ClientArea.Controls.Add(this.ultraLabel7);
      this.panelBody.ClientArea.Controls.Add(this.uTxtMarketName);
      this.panelBody.ClientArea.Controls.Add(this.uCmbJuniorExecutive);
      this.panelBody.ClientArea.Controls.Add(this.ultraLabel1);
      this.panelBody.ClientArea.Controls.Add(this.ulblName);
      this.panelBody.ClientArea.Controls.Add(this.uTxtName);
      this.panelBody.ClientArea.Controls.Add(this.ulblLoginId);
      this.panelBody.ClientArea.Controls.Add(this.uTxtMobileNo);
      this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelBody.Location = new System.Drawing.Point(4, 27);
      this.panelBody.Name = "panelBody";
      this.panelBody.Size = new System.Drawing.Size(494, 317);
      this.panelBody.TabIndex = 0;
      // 
      // ultraLabel11
      // 
      this.ultraLabel11.AutoSize = true;
      this.ultraLabel11.Location = new System.Drawing.Point(257, 213);
      this.ultraLabel11.Name = "ultraLabel11";
      this.ultraLabel11.Size = new System.Drawing.Size(78, 16);
      this.ultraLabel11.TabIndex = 19;
      this.ultraLabel11.Text = "District Name";
      // 
      // uTxtDistrictName
      // 
      this.uTxtDistrictName.Location = new System.Drawing.Point(257, 235);
      this.uTxtDistrictName.Name = "uTxtDistrictName";
      this.uTxtDistrictName.Size = new System.Drawing.Size(225, 23);
      this.uTxtDistrictName.TabIndex = 20;
      // 
      // ultraLabel8
      // 
      this.ultraLabel8.AutoSize = true;
      this.ultraLabel8.Location = new System.Drawing.Point(257, 162);
      this.ultraLabel8.Name = "ultraLabel8";
      this.ultraLabel8.Size = new System.Drawing.Size(69, 16);
      this.ultraLabel8.TabIndex = 17;
      this.ultraLabel8.Text = "Block Name";
      // 
      // uTxtBlockName
      // 
      this.uTxtBlockName.Location = new System.Drawing.Point(257, 184);
      this.uTxtBlockName.Name = "uTxtBlockName";
      this.uTxtBlockName.Size = new System.Drawing.Size(225, 23);
      this.uTxtBlockName.TabIndex = 18;
      // 
      // ultraLabel10
      // 
      this.ultraLabel10.AutoSize = true;
      this.ultraLabel10.Location = new System.Drawing.Point(9, 109);
      this.ultraLabel10.Name = "ultraLabel10";
      this.ultraLabel10.Size = new System.Drawing.Size(79, 16);
      this.ultraLabel10.TabIndex = 5;
      this.ultraLabel10.Text = "WhatsApp No";
      // 
      // uTxtWhatsAppNo
      // 
      this.uTxtWhatsAppNo.Location = new System.Drawing.Point(7, 131);
      this.uTxtWhatsAppNo.MaxLength = 10;
      this.uTxtWhatsAppNo.Name = "uTxtWhatsAppNo";
      this.uTxtWhatsAppNo.Size = new System.Drawing.Size(225, 23);
      this.uTxtWhatsAppNo.TabIndex = 6;
      // 
      // ultraLabel6
      // 
      this.ultraLabel6.AutoSize = true;
      this.ultraLabel6.Location = new System.Drawing.Point(256, 58);
      this.ultraLabel6.Name = "ultraLabel6";
      this.ultraLabel6.Size = new System.Drawing.Size(81, 16);
      this.ultraLabel6.TabIndex = 13;
      this.ultraLabel6.Text = "Shop Location";
      // 
      // uTxtShopLocation
      // 
      this.uTxtShopLocation.Location = new System.Drawing.Point(256, 80);
      this.uTxtShopLocation.Name = "uTxtShopLocation";
      this.uTxtShopLocation.Size = new System.Drawing.Size(225, 23);
      this.uTxtShopLocation.TabIndex = 14;
      // 
      // ultraLabel2
      // 
      this.ultraLabel2.AutoSize = true;
      this.ultraLabel2.Location = new System.Drawing.Point(256, 7);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(67, 16);
      this.ultraLabel2.TabIndex = 11;
      this.ultraLabel2.Text = "Shop Name";
      // 
      // uTxtShopName
      // 
      this.uTxtShopName.Location = new System.Drawing.Point(256, 29);
      this.uTxtShopName.Name = "uTxtShopName";
      this.uTxtShopName.Size = new System.Drawing.Size(225, 23);
      this.uTxtShopName.TabIndex = 12;
      // 
      // uCmbCustomer
      // 
      this.uCmbCustomer.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.uCmbCustomer.Location = new System.Drawing.Point(7, 184);
      this.uCmbCustomer.Name = "uCmbCustomer";
      this.uCmbCustomer.Size = new System.Drawing.Size(224, 23);
      this.uCmbCustomer.TabIndex = 8;
      // 
      // ultraLabel9
      // 
      this.ultraLabel9.AutoSize = true;
      this.ultraLabel9.Location = new System.Drawing.Point(7, 162);
      this.ultraLabel9.Name = "ultraLabel9";
      this.ultraLabel9.Size = new System.Drawing.Size(57, 16);
      this.ultraLabel9.TabIndex = 7;
      this.ultraLabel9.Text = "Customer";
      // 
      // ultraLabel3
      // 
      this.ultraLabel3.AutoSize = true;
      this.ultraLabel3.Location = new System.Drawing.Point(257, 264);
      this.ultraLabel3.Name = "ultraLabel3";
      this.ultraLabel3.Size = new System.Drawing.Size(56, 16);
      this.ultraLabel3.TabIndex = 21;
      this.ultraLabel3.Text = "PIN Code";
      // 
      // uTxtPIN
      // 
      this.uTxtPIN.Location = new System.Drawing.Point(257, 286);
      this.uTxtPIN.MaxLength = 6;
      this.uTxtPIN.Name = "uTxtPIN";
      this.uTxtPIN.Size = new System.Drawing.Size(225, 23);
      this.uTxtPIN.TabIndex = 22;
      // 
      // ultraLabel7
      // 
      this.ultraLabel7.AutoSize = true;
      this.ultraLabel7.Location = new System.Drawing.Point(256, 109);
      this.ultraLabel7.Name = "ultraLabel7";
      this.ultraLabel7.Size = new System.Drawing.Size(77, 16);
      this.ultraLabel7.TabIndex = 15;
      this.ultraLabel7.Text = "Market Name";
      // 
      // uTxtMarketName
      // 
      this.uTxtMarketName.Location = new System.Drawing.Point(256, 131);
      this.uTxtMarketName.Name = "uTxtMarketName";
      this.uTxtMarketName.Size = new System.Drawing.Size(225, 23);
      this.uTxtMarketName.TabIndex = 16;
      // 
      // uCmbJuniorExecutive
      // 
      this.uCmbJuniorExecutive.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.uCmbJuniorExecutive.Location = new System.Drawing.Point(9, 235);
      this.uCmbJuniorExecutive.Name = "uCmbJuniorExecutive";
      this.uCmbJuniorExecutive.Size = new System.Drawing.Size(224, 23);
      this.uCmbJuniorExecutive.TabIndex = 10;
      // 
      // ultraLabel1
      // 
      this.ultraLabel1.AutoSize = true;
      this.ultraLabel1.Location = new System.Drawing.Point(9, 213);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(122, 16);
      this.ultraLabel1.TabIndex = 9;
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
      this.ulblLoginId.Location = new System.Drawing.Point(7, 58);
      this.ulblLoginId.Name = "ulblLoginId";
      this.ulblLoginId.Size = new System.Drawing.Size(62, 16);
      this.ulblLoginId.TabIndex = 3;
      this.ulblLoginId.Text = "Mobile No.";
      // 
      // uTxtMobileNo
      // 
      this.uTxtMobileNo.Location = new System.Drawing.Point(7, 80);
      this.uTxtMobileNo.MaxLength = 10;
      this.uTxtMobileNo.Name = "uTxtMobileNo";
      this.uTxtMobileNo.Size = new System.Drawing.Size(225, 23);
      this.uTxtMobileNo.TabIndex = 4;
      // 
      // uBtnReset
      // 
      appearanceReset.Image = global::Administration.Properties.Resources.location;
      this.uBtnReset.Appearance = appearanceReset;
      this.uBtnReset.Dock = System.Windows.Forms.DockStyle.Right;
      this.uBtnReset.Location = new System.Drawing.Point(226, 0);
      this.uBtnReset.Name = "uBtnReset";
      this.uBtnReset.Size = new System.Drawing.Size(118, 30);
      this.uBtnReset.TabIndex = 28;
      this.uBtnReset.Text = "Reset Location";
      this.uBtnReset.Click += new System.EventHandler(this.uBtnReset_Click);
      // 
      // RetailerEditorForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(502, 378);
      this.Controls.Add(this.panelBody);
      this.Controls.Add(this.uPanelBottom);
      this.Name = "RetailerEditorForm";
      this.Text = "Create / Modify Retailer";
      this.Load += new System.EventHandler(this.RetailerEditorForm_Load);
      this.Controls.SetChildIndex(this.uPanelBottom, 0);
      this.Controls.SetChildIndex(this.panelBody, 0);
      this.uPanelBottom.ClientArea.ResumeLayout(false);
      this.uPanelBottom.ResumeLayout(false);
      this.panelBody.ClientArea.ResumeLayout(false);
      this.panelBody.ClientArea.PerformLayout();
      this.panelBody.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uTxtDistrictName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uTxtBlockName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uTxtWhatsAppNo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uTxtShopLocation)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uTxtShopName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uCmbCustomer)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uTxtPIN)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uTxtMarketName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uCmbJuniorExecutive)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uTxtName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uTxtMobileNo)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private Infragistics.Win.Misc.UltraPanel uPanelBottom;
    private Infragistics.Win.Misc.UltraPanel panelBody;
    private Infragistics.Win.Misc.UltraLabel ulblName;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtName;
    private Infragistics.Win.Misc.UltraLabel ulblLoginId;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtMobileNo;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbJuniorExecutive;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Infragistics.Win.Misc.UltraButton uBtnSave;
    private Infragistics.Win.Misc.UltraButton uBtnClose;
    private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtPIN;
    private Infragistics.Win.Misc.UltraLabel ultraLabel7;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtMarketName;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbCustomer;
    private Infragistics.Win.Misc.UltraLabel ultraLabel9;
    private Infragistics.Win.Misc.UltraLabel ultraLabel11;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtDistrictName;
    private Infragistics.Win.Misc.UltraLabel ultraLabel8;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtBlockName;
    private Infragistics.Win.Misc.UltraLabel ultraLabel10;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtWhatsAppNo;
    private Infragistics.Win.Misc.UltraLabel ultraLabel6;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtShopLocation;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtShopName;
    private Infragistics.Win.Misc.UltraButton uBtnReset;
  }
}
