namespace Administration
{
    partial class TestEditorForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            Infragistics.Win.Appearance uBtnSave_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance uBtnClose_Appearance = new Infragistics.Win.Appearance();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnSave = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.uChkPacking = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uChkOutput = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uChkInput = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uTxtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panelBody = new Infragistics.Win.Misc.UltraPanel();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uChkPacking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uChkOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uChkInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtName)).BeginInit();
            this.panelBody.ClientArea.SuspendLayout();
            this.panelBody.SuspendLayout();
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
            this.uPanelBottom.Location = new System.Drawing.Point(4, 167);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(261, 30);
            this.uPanelBottom.TabIndex = 15;
            // 
            // uBtnSave
            // 
            uBtnSave_Appearance.Image = global::Administration.Properties.Resources.Save;
            this.uBtnSave.Appearance = uBtnSave_Appearance;
            this.uBtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnSave.Location = new System.Drawing.Point(111, 0);
            this.uBtnSave.Name = "uBtnSave";
            this.uBtnSave.Size = new System.Drawing.Size(75, 30);
            this.uBtnSave.TabIndex = 16;
            this.uBtnSave.Text = "Save";
            this.uBtnSave.Click += new System.EventHandler(this.uBtnSave_Click);
            // 
            // uBtnClose
            // 
            uBtnClose_Appearance.Image = global::Administration.Properties.Resources.close;
            this.uBtnClose.Appearance = uBtnClose_Appearance;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(186, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 17;
            this.uBtnClose.Text = "Close";
            this.uBtnClose.Click += new System.EventHandler(this.uBtnClose_Click);
            // 
            // uChkPacking
            // 
            this.uChkPacking.AutoSize = true;
            this.uChkPacking.Location = new System.Drawing.Point(4, 104);
            this.uChkPacking.Name = "uChkPacking";
            this.uChkPacking.Size = new System.Drawing.Size(178, 19);
            this.uChkPacking.TabIndex = 54;
            this.uChkPacking.Text = "Appear as Packing QC Test ?";
            // 
            // uChkOutput
            // 
            this.uChkOutput.AutoSize = true;
            this.uChkOutput.Location = new System.Drawing.Point(4, 79);
            this.uChkOutput.Name = "uChkOutput";
            this.uChkOutput.Size = new System.Drawing.Size(174, 19);
            this.uChkOutput.TabIndex = 53;
            this.uChkOutput.Text = "Appear as Output QC Test ?";
            // 
            // uChkInput
            // 
            this.uChkInput.AutoSize = true;
            this.uChkInput.Location = new System.Drawing.Point(4, 54);
            this.uChkInput.Name = "uChkInput";
            this.uChkInput.Size = new System.Drawing.Size(166, 19);
            this.uChkInput.TabIndex = 52;
            this.uChkInput.Text = "Appear as Input QC Test ?";
            // 
            // uTxtName
            // 
            this.uTxtName.Location = new System.Drawing.Point(4, 25);
            this.uTxtName.Name = "uTxtName";
            this.uTxtName.Size = new System.Drawing.Size(243, 23);
            this.uTxtName.TabIndex = 51;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(63, 16);
            this.ultraLabel1.TabIndex = 48;
            this.ultraLabel1.Text = "Test Name";
            // 
            // panelBody
            // 
            // 
            // panelBody.ClientArea
            // 
            this.panelBody.ClientArea.Controls.Add(this.uChkPacking);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel1);
            this.panelBody.ClientArea.Controls.Add(this.uChkOutput);
            this.panelBody.ClientArea.Controls.Add(this.uTxtName);
            this.panelBody.ClientArea.Controls.Add(this.uChkInput);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(4, 26);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(261, 141);
            this.panelBody.TabIndex = 16;
            // 
            // TestEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(269, 201);
            this.ControlBox = false;
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.uPanelBottom);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TestEditorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create / Modify Test";
            this.Load += new System.EventHandler(this.TestEditorForm_Load);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.panelBody, 0);
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uChkPacking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uChkOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uChkInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtName)).EndInit();
            this.panelBody.ClientArea.ResumeLayout(false);
            this.panelBody.ClientArea.PerformLayout();
            this.panelBody.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraButton uBtnSave;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtName;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uChkInput;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uChkOutput;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uChkPacking;
        private Infragistics.Win.Misc.UltraPanel panelBody;
    }
}
