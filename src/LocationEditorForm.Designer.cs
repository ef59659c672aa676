namespace Administration
{
  partial class LocationEditorForm
  {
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
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
      this.uBtnSave = new Infragistics.Win.Misc.UltraButton();
      this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
      this.panelBody = new Infragistics.Win.Misc.UltraPanel();
      this.uCmbDistrict = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.uCmbState = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.uTxtLocation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.ulblName = new Infragistics.Win.Misc.UltraLabel();
      this.uPanelBottom.ClientArea.SuspendLayout();
      this.uPanelBottom.SuspendLayout();
      this.panelBody.ClientArea.SuspendLayout();
      this.panelBody.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.uCmbDistrict)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uCmbState)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uTxtLocation)).BeginInit();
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
      this.uPanelBottom.Location = new System.Drawing.Point(4, 195);
      this.uPanelBottom.Name = "uPanelBottom";
      this.uPanelBottom.Size = new System.Drawing.Size(261, 30);
      this.uPanelBottom.TabIndex = 15;
      // 
      // uBtnSave
      // 
      appearance2.Image = global::Administration.Properties.Resources.Save;
      this.uBtnSave.Appearance = appearance2;
      this.uBtnSave.Dock = System.Windows.Forms.DockStyle.Right;
      this.uBtnSave.Location = new System.Drawing.Point(111, 0);
      this.uBtnSave.Name = "uBtnSave";
      this.uBtnSave.Size = new System.Drawing.Size(75, 30);
      this.uBtnSave.TabIndex = 18;
      this.uBtnSave.Text = "Save";
      this.uBtnSave.Click += new System.EventHandler(this.uBtnSave_Click);
      // 
      // uBtnClose
      // 
      appearance1.Image = global::Administration.Properties.Resources.close;
      this.uBtnClose.Appearance = appearance1;
      this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
      this.uBtnClose.Location = new System.Drawing.Point(186, 0);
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
      this.panelBody.ClientArea.Controls.Add(this.uCmbDistrict);
      this.panelBody.ClientArea.Controls.Add(this.ultraLabel2);
      this.panelBody.ClientArea.Controls.Add(this.uCmbState);
      this.panelBody.ClientArea.Controls.Add(this.uTxtLocation);
      this.panelBody.ClientArea.Controls.Add(this.ultraLabel1);
      this.panelBody.ClientArea.Controls.Add(this.ulblName);
      this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelBody.Location = new System.Drawing.Point(4, 26);
      this.panelBody.Name = "panelBody";
      this.panelBody.Size = new System.Drawing.Size(261, 169);
      this.panelBody.TabIndex = 0;
      // 
      // uCmbDistrict
      // 
      this.uCmbDistrict.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.uCmbDistrict.Location = new System.Drawing.Point(9, 80);
      this.uCmbDistrict.Name = "uCmbDistrict";
      this.uCmbDistrict.Size = new System.Drawing.Size(243, 23);
      this.uCmbDistrict.TabIndex = 54;
      // 
      // ultraLabel2
      // 
      this.ultraLabel2.AutoSize = true;
      this.ultraLabel2.Location = new System.Drawing.Point(8, 58);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(42, 16);
      this.ultraLabel2.TabIndex = 53;
      this.ultraLabel2.Text = "District";
      // 
      // uCmbState
      // 
      this.uCmbState.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.uCmbState.Location = new System.Drawing.Point(8, 29);
      this.uCmbState.Name = "uCmbState";
      this.uCmbState.Size = new System.Drawing.Size(243, 23);
      this.uCmbState.TabIndex = 52;
      this.uCmbState.ValueChanged += new System.EventHandler(this.uCmbState_ValueChanged);
      // 
      // uTxtLocation
      // 
      this.uTxtLocation.Location = new System.Drawing.Point(8, 132);
      this.uTxtLocation.Name = "uTxtLocation";
      this.uTxtLocation.Size = new System.Drawing.Size(243, 23);
      this.uTxtLocation.TabIndex = 51;
      // 
      // ultraLabel1
      // 
      this.ultraLabel1.AutoSize = true;
      this.ultraLabel1.Location = new System.Drawing.Point(7, 110);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(50, 16);
      this.ultraLabel1.TabIndex = 48;
      this.ultraLabel1.Text = "Location";
      // 
      // ulblName
      // 
      this.ulblName.AutoSize = true;
      this.ulblName.Location = new System.Drawing.Point(7, 7);
      this.ulblName.Name = "ulblName";
      this.ulblName.Size = new System.Drawing.Size(33, 16);
      this.ulblName.TabIndex = 1;
      this.ulblName.Text = "State";
      // 
      // LocationEditorForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(269, 229);
      this.ControlBox = false;
      this.Controls.Add(this.panelBody);
      this.Controls.Add(this.uPanelBottom);
      this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "LocationEditorForm";
      this.Text = "Create / Modify Location";
      this.Load += new System.EventHandler(this.LocationEditorForm_Load);
      this.Controls.SetChildIndex(this.uPanelBottom, 0);
      this.Controls.SetChildIndex(this.panelBody, 0);
      this.uPanelBottom.ClientArea.ResumeLayout(false);
      this.uPanelBottom.ResumeLayout(false);
      this.panelBody.ClientArea.ResumeLayout(false);
      this.panelBody.ClientArea.PerformLayout();
      this.panelBody.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uCmbDistrict)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uCmbState)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uTxtLocation)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private Infragistics.Win.Misc.UltraPanel uPanelBottom;
    private Infragistics.Win.Misc.UltraPanel panelBody;
    private Infragistics.Win.Misc.UltraLabel ulblName;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtLocation;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbState;
    private Infragistics.Win.Misc.UltraButton uBtnSave;
    private Infragistics.Win.Misc.UltraButton uBtnClose;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbDistrict;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
  }
}
