namespace Administration
{
  partial class StateEditorForm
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
      this.uTxtStateName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.ulblName = new Infragistics.Win.Misc.UltraLabel();
      this.uTxtCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.uPanelBottom.ClientArea.SuspendLayout();
      this.uPanelBottom.SuspendLayout();
      this.panelBody.ClientArea.SuspendLayout();
      this.panelBody.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.uTxtStateName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uTxtCode)).BeginInit();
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
      this.uPanelBottom.Location = new System.Drawing.Point(4, 98);
      this.uPanelBottom.Name = "uPanelBottom";
      this.uPanelBottom.Size = new System.Drawing.Size(359, 30);
      this.uPanelBottom.TabIndex = 15;
      // 
      // uBtnSave
      // 
      appearance2.Image = global::Administration.Properties.Resources.Save;
      this.uBtnSave.Appearance = appearance2;
      this.uBtnSave.Dock = System.Windows.Forms.DockStyle.Right;
      this.uBtnSave.Location = new System.Drawing.Point(209, 0);
      this.uBtnSave.Name = "uBtnSave";
      this.uBtnSave.Size = new System.Drawing.Size(75, 30);
      this.uBtnSave.TabIndex = 19;
      this.uBtnSave.Text = "Save";
      this.uBtnSave.Click += new System.EventHandler(this.uBtnSave_Click);
      // 
      // uBtnClose
      // 
      appearance1.Image = global::Administration.Properties.Resources.close;
      this.uBtnClose.Appearance = appearance1;
      this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
      this.uBtnClose.Location = new System.Drawing.Point(284, 0);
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
      this.panelBody.ClientArea.Controls.Add(this.uTxtStateName);
      this.panelBody.ClientArea.Controls.Add(this.ultraLabel1);
      this.panelBody.ClientArea.Controls.Add(this.ulblName);
      this.panelBody.ClientArea.Controls.Add(this.uTxtCode);
      this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelBody.Location = new System.Drawing.Point(4, 26);
      this.panelBody.Name = "panelBody";
      this.panelBody.Size = new System.Drawing.Size(359, 72);
      this.panelBody.TabIndex = 0;
      // 
      // uTxtStateName
      // 
      this.uTxtStateName.Location = new System.Drawing.Point(108, 29);
      this.uTxtStateName.Name = "uTxtStateName";
      this.uTxtStateName.Size = new System.Drawing.Size(243, 23);
      this.uTxtStateName.TabIndex = 51;
      // 
      // ultraLabel1
      // 
      this.ultraLabel1.AutoSize = true;
      this.ultraLabel1.Location = new System.Drawing.Point(107, 7);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(68, 16);
      this.ultraLabel1.TabIndex = 48;
      this.ultraLabel1.Text = "State Name";
      // 
      // ulblName
      // 
      this.ulblName.AutoSize = true;
      this.ulblName.Location = new System.Drawing.Point(7, 7);
      this.ulblName.Name = "ulblName";
      this.ulblName.Size = new System.Drawing.Size(64, 16);
      this.ulblName.TabIndex = 1;
      this.ulblName.Text = "State Code";
      // 
      // uTxtCode
      // 
      this.uTxtCode.Location = new System.Drawing.Point(7, 29);
      this.uTxtCode.MaxLength = 2;
      this.uTxtCode.Name = "uTxtCode";
      this.uTxtCode.Size = new System.Drawing.Size(85, 23);
      this.uTxtCode.TabIndex = 4;
      // 
      // StateEditorForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(367, 132);
      this.ControlBox = false;
      this.Controls.Add(this.panelBody);
      this.Controls.Add(this.uPanelBottom);
      this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "StateEditorForm";
      this.Text = "Create / Modify State";
      this.Load += new System.EventHandler(this.StateEditorForm_Load);
      this.Controls.SetChildIndex(this.uPanelBottom, 0);
      this.Controls.SetChildIndex(this.panelBody, 0);
      this.uPanelBottom.ClientArea.ResumeLayout(false);
      this.uPanelBottom.ResumeLayout(false);
      this.panelBody.ClientArea.ResumeLayout(false);
      this.panelBody.ClientArea.PerformLayout();
      this.panelBody.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uTxtStateName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uTxtCode)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private Infragistics.Win.Misc.UltraPanel uPanelBottom;
    private Infragistics.Win.Misc.UltraPanel panelBody;
    private Infragistics.Win.Misc.UltraLabel ulblName;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtCode;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtStateName;
    private Infragistics.Win.Misc.UltraButton uBtnSave;
    private Infragistics.Win.Misc.UltraButton uBtnClose;
  }
}
