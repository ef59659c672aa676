namespace Administration
{
    partial class ProductCategoryEditorForm
    {
        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraPanel panelBody;
        private Infragistics.Win.Misc.UltraLabel ulblName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtName;
        private Infragistics.Win.Misc.UltraButton uBtnSave;
        private Infragistics.Win.Misc.UltraButton uBtnClose;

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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.panelBody = new Infragistics.Win.Misc.UltraPanel();
            this.uTxtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblName = new Infragistics.Win.Misc.UltraLabel();
            this.uBtnSave = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            this.panelBody.ClientArea.SuspendLayout();
            this.panelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtName)).BeginInit();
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
            this.uPanelBottom.Size = new System.Drawing.Size(261, 30);
            this.uPanelBottom.TabIndex = 15;
            // 
            // panelBody
            // 
            // 
            // panelBody.ClientArea
            // 
            this.panelBody.ClientArea.Controls.Add(this.uTxtName);
            this.panelBody.ClientArea.Controls.Add(this.ulblName);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(4, 26);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(261, 72);
            this.panelBody.TabIndex = 0;
            // 
            // uTxtName
            // 
            this.uTxtName.Location = new System.Drawing.Point(8, 29);
            this.uTxtName.Name = "uTxtName";
            this.uTxtName.Size = new System.Drawing.Size(243, 23);
            this.uTxtName.TabIndex = 53;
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
            // uBtnSave
            // 
            appearance3.Image = global::Administration.Properties.Resources.Save;
            this.uBtnSave.Appearance = appearance3;
            this.uBtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnSave.Location = new System.Drawing.Point(111, 0);
            this.uBtnSave.Name = "uBtnSave";
            this.uBtnSave.Size = new System.Drawing.Size(75, 30);
            this.uBtnSave.TabIndex = 24;
            this.uBtnSave.Text = "Save";
            this.uBtnSave.Click +=new System.EventHandler(this.uBtnSave_Click);
            // 
            // uBtnClose
            // 
            appearance4.Image = global::Administration.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance4;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(186, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 25;
            this.uBtnClose.Text = "Close";
            this.uBtnClose.Click +=new System.EventHandler(this.uBtnClose_Click);
            // 
            // ProductCategoryEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(269, 132);
            this.ControlBox = false;
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.uPanelBottom);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ProductCategoryEditorForm";
            this.Text = "Create / Modify Product Category";
            this.Load +=new System.EventHandler(this.ProductCategoryEditorForm_Load);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.panelBody, 0);
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            this.panelBody.ClientArea.ResumeLayout(false);
            this.panelBody.ClientArea.PerformLayout();
            this.panelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtName)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
