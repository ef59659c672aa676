namespace Administration
{
    partial class ConfigureOutputTestEditorForm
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnSave = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.panelBody = new Infragistics.Win.Misc.UltraPanel();
            this.uCmbTest = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ugbBoolean = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtBooleanQuestion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uOptBooleanAcceptedResult = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ugbText = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtTextAcceptedResult = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ugbNumeric = new Infragistics.Win.Misc.UltraGroupBox();
            this.uTxtNumericToleranceLimit = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtNumericAcceptedResult = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uChkMandatory = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uCmbProductCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmbProduct = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmbComparisonType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRole = new Infragistics.Win.Misc.UltraLabel();
            this.ulblName = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtParameter = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uCmbQCType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            this.panelBody.ClientArea.SuspendLayout();
            this.panelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbBoolean)).BeginInit();
            this.ugbBoolean.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtBooleanQuestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uOptBooleanAcceptedResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbText)).BeginInit();
            this.ugbText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtTextAcceptedResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbNumeric)).BeginInit();
            this.ugbNumeric.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtNumericToleranceLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtNumericAcceptedResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uChkMandatory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbProductCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbComparisonType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbQCType)).BeginInit();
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
            // 
            // panelBody.ClientArea
            // 
            this.panelBody.ClientArea.Controls.Add(this.uCmbQCType);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel9);
            this.panelBody.ClientArea.Controls.Add(this.uCmbTest);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel8);
            this.panelBody.ClientArea.Controls.Add(this.ugbBoolean);
            this.panelBody.ClientArea.Controls.Add(this.ugbText);
            this.panelBody.ClientArea.Controls.Add(this.ugbNumeric);
            this.panelBody.ClientArea.Controls.Add(this.uChkMandatory);
            this.panelBody.ClientArea.Controls.Add(this.uCmbProductCategory);
            this.panelBody.ClientArea.Controls.Add(this.uCmbProduct);
            this.panelBody.ClientArea.Controls.Add(this.uCmbComparisonType);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel4);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel2);
            this.panelBody.ClientArea.Controls.Add(this.ulblRole);
            this.panelBody.ClientArea.Controls.Add(this.ulblName);
            this.panelBody.ClientArea.Controls.Add(this.uTxtParameter);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(4, 26);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(494, 257);
            this.panelBody.TabIndex = 0;
            // 
            // uCmbTest
            // 
            this.uCmbTest.Location = new System.Drawing.Point(9, 79);
            this.uCmbTest.Name = "uCmbTest";
            this.uCmbTest.Size = new System.Drawing.Size(224, 23);
            this.uCmbTest.TabIndex = 31;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Location = new System.Drawing.Point(9, 58);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(28, 16);
            this.ultraLabel8.TabIndex = 30;
            this.ultraLabel8.Text = "Test";
            // 
            // ugbBoolean
            // 
            this.ugbBoolean.Controls.Add(this.ultraLabel7);
            this.ugbBoolean.Controls.Add(this.uTxtBooleanQuestion);
            this.ugbBoolean.Controls.Add(this.uOptBooleanAcceptedResult);
            this.ugbBoolean.Controls.Add(this.ultraLabel1);
            this.ugbBoolean.Location = new System.Drawing.Point(9, 163);
            this.ugbBoolean.Name = "ugbBoolean";
            this.ugbBoolean.Size = new System.Drawing.Size(472, 81);
            this.ugbBoolean.TabIndex = 29;
            this.ugbBoolean.Text = "Boolean Comparison";
            // 
            // ultraLabel7
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance3;
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new System.Drawing.Point(17, 21);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(53, 16);
            this.ultraLabel7.TabIndex = 52;
            this.ultraLabel7.Text = "Question";
            // 
            // uTxtBooleanQuestion
            // 
            this.uTxtBooleanQuestion.Location = new System.Drawing.Point(18, 42);
            this.uTxtBooleanQuestion.Name = "uTxtBooleanQuestion";
            this.uTxtBooleanQuestion.Size = new System.Drawing.Size(325, 23);
            this.uTxtBooleanQuestion.TabIndex = 51;
            // 
            // uOptBooleanAcceptedResult
            // 
            this.uOptBooleanAcceptedResult.BackColor = System.Drawing.Color.Transparent;
            this.uOptBooleanAcceptedResult.BackColorInternal = System.Drawing.Color.Transparent;
            this.uOptBooleanAcceptedResult.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uOptBooleanAcceptedResult.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010RadioButtonGlyphInfo;
            valueListItem1.DataValue = "Yes";
            valueListItem1.DisplayText = "Yes";
            valueListItem2.DataValue = "No";
            valueListItem2.DisplayText = "No";
            this.uOptBooleanAcceptedResult.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uOptBooleanAcceptedResult.Location = new System.Drawing.Point(356, 46);
            this.uOptBooleanAcceptedResult.Name = "uOptBooleanAcceptedResult";
            this.uOptBooleanAcceptedResult.Size = new System.Drawing.Size(100, 22);
            this.uOptBooleanAcceptedResult.TabIndex = 50;
            // 
            // ultraLabel1
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(355, 21);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(101, 16);
            this.ultraLabel1.TabIndex = 22;
            this.ultraLabel1.Text = "Acceptable Result";
            // 
            // ugbText
            // 
            this.ugbText.Controls.Add(this.ultraLabel3);
            this.ugbText.Controls.Add(this.uTxtTextAcceptedResult);
            this.ugbText.Location = new System.Drawing.Point(9, 163);
            this.ugbText.Name = "ugbText";
            this.ugbText.Size = new System.Drawing.Size(472, 81);
            this.ugbText.TabIndex = 28;
            this.ugbText.Text = "Text Comparison";
            // 
            // ultraLabel3
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance5;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(16, 27);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(101, 16);
            this.ultraLabel3.TabIndex = 22;
            this.ultraLabel3.Text = "Acceptable Result";
            // 
            // uTxtTextAcceptedResult
            // 
            this.uTxtTextAcceptedResult.Location = new System.Drawing.Point(16, 46);
            this.uTxtTextAcceptedResult.Name = "uTxtTextAcceptedResult";
            this.uTxtTextAcceptedResult.Size = new System.Drawing.Size(208, 23);
            this.uTxtTextAcceptedResult.TabIndex = 21;
            // 
            // ugbNumeric
            // 
            this.ugbNumeric.Controls.Add(this.uTxtNumericToleranceLimit);
            this.ugbNumeric.Controls.Add(this.ultraLabel5);
            this.ugbNumeric.Controls.Add(this.ultraLabel6);
            this.ugbNumeric.Controls.Add(this.uTxtNumericAcceptedResult);
            this.ugbNumeric.Location = new System.Drawing.Point(9, 163);
            this.ugbNumeric.Name = "ugbNumeric";
            this.ugbNumeric.Size = new System.Drawing.Size(472, 81);
            this.ugbNumeric.TabIndex = 27;
            this.ugbNumeric.Text = "Numeric Comparison";
            // 
            // uTxtNumericToleranceLimit
            // 
            this.uTxtNumericToleranceLimit.Location = new System.Drawing.Point(248, 46);
            this.uTxtNumericToleranceLimit.Name = "uTxtNumericToleranceLimit";
            this.uTxtNumericToleranceLimit.Size = new System.Drawing.Size(207, 23);
            this.uTxtNumericToleranceLimit.TabIndex = 24;
            // 
            // ultraLabel5
            // 
            appearance6.BorderColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance6;
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(248, 27);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(113, 16);
            this.ultraLabel5.TabIndex = 23;
            this.ultraLabel5.Text = "Tolerance Limit (%)";
            // 
            // ultraLabel6
            // 
            appearance7.BorderColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance7;
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(16, 27);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(101, 16);
            this.ultraLabel6.TabIndex = 22;
            this.ultraLabel6.Text = "Acceptable Result";
            // 
            // uTxtNumericAcceptedResult
            // 
            this.uTxtNumericAcceptedResult.Location = new System.Drawing.Point(16, 46);
            this.uTxtNumericAcceptedResult.Name = "uTxtNumericAcceptedResult";
            this.uTxtNumericAcceptedResult.Size = new System.Drawing.Size(208, 23);
            this.uTxtNumericAcceptedResult.TabIndex = 21;
            // 
            // uChkMandatory
            // 
            this.uChkMandatory.AutoSize = true;
            this.uChkMandatory.Location = new System.Drawing.Point(383, 58);
            this.uChkMandatory.Name = "uChkMandatory";
            this.uChkMandatory.Size = new System.Drawing.Size(93, 17);
            this.uChkMandatory.TabIndex = 26;
            this.uChkMandatory.Text = "Is Mandatory?";
            // 
            // uCmbProductCategory
            // 
            this.uCmbProductCategory.Location = new System.Drawing.Point(7, 29);
            this.uCmbProductCategory.Name = "uCmbProductCategory";
            this.uCmbProductCategory.Size = new System.Drawing.Size(226, 23);
            this.uCmbProductCategory.TabIndex = 25;
            this.uCmbProductCategory.ValueChanged += new System.EventHandler(this.uCmbProductCategory_ValueChanged);
            // 
            // uCmbProduct
            // 
            this.uCmbProduct.Location = new System.Drawing.Point(257, 29);
            this.uCmbProduct.Name = "uCmbProduct";
            this.uCmbProduct.Size = new System.Drawing.Size(224, 23);
            this.uCmbProduct.TabIndex = 23;
            // 
            // uCmbComparisonType
            // 
            this.uCmbComparisonType.Location = new System.Drawing.Point(9, 129);
            this.uCmbComparisonType.Name = "uCmbComparisonType";
            this.uCmbComparisonType.Size = new System.Drawing.Size(224, 23);
            this.uCmbComparisonType.TabIndex = 22;
            this.uCmbComparisonType.ValueChanged += new System.EventHandler(this.uCmbComparisonType_ValueChanged);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(9, 108);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(99, 16);
            this.ultraLabel4.TabIndex = 21;
            this.ultraLabel4.Text = "Comparison Type";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(257, 9);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(93, 16);
            this.ultraLabel2.TabIndex = 16;
            this.ultraLabel2.Text = "Test On Product";
            // 
            // ulblRole
            // 
            this.ulblRole.AutoSize = true;
            this.ulblRole.Location = new System.Drawing.Point(257, 59);
            this.ulblRole.Name = "ulblRole";
            this.ulblRole.Size = new System.Drawing.Size(88, 16);
            this.ulblRole.TabIndex = 9;
            this.ulblRole.Text = "Test Parameter";
            // 
            // ulblName
            // 
            this.ulblName.AutoSize = true;
            this.ulblName.Location = new System.Drawing.Point(8, 9);
            this.ulblName.Name = "ulblName";
            this.ulblName.Size = new System.Drawing.Size(99, 16);
            this.ulblName.TabIndex = 1;
            this.ulblName.Text = "Product Category";
            // 
            // uTxtParameter
            // 
            this.uTxtParameter.Location = new System.Drawing.Point(258, 80);
            this.uTxtParameter.Name = "uTxtParameter";
            this.uTxtParameter.Size = new System.Drawing.Size(225, 23);
            this.uTxtParameter.TabIndex = 2;
            // 
            // uCmbQCType
            // 
            this.uCmbQCType.Location = new System.Drawing.Point(258, 129);
            this.uCmbQCType.Name = "uCmbQCType";
            this.uCmbQCType.Size = new System.Drawing.Size(224, 23);
            this.uCmbQCType.TabIndex = 33;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Location = new System.Drawing.Point(258, 108);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(51, 16);
            this.ultraLabel9.TabIndex = 32;
            this.ultraLabel9.Text = "QC Type";
            // 
            // ConfigureOutputTestEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 317);
            this.ControlBox = false;
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.uPanelBottom);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "ConfigureOutputTestEditorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create / Modify Configure Output Test";
            this.Load += new System.EventHandler(this.ConfigureOutputTestEditorForm_Load);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.panelBody, 0);
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            this.panelBody.ClientArea.ResumeLayout(false);
            this.panelBody.ClientArea.PerformLayout();
            this.panelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uCmbTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbBoolean)).EndInit();
            this.ugbBoolean.ResumeLayout(false);
            this.ugbBoolean.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtBooleanQuestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uOptBooleanAcceptedResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbText)).EndInit();
            this.ugbText.ResumeLayout(false);
            this.ugbText.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtTextAcceptedResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbNumeric)).EndInit();
            this.ugbNumeric.ResumeLayout(false);
            this.ugbNumeric.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtNumericToleranceLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtNumericAcceptedResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uChkMandatory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbProductCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbComparisonType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbQCType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraButton uBtnSave;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
        private Infragistics.Win.Misc.UltraPanel panelBody;
        private Infragistics.Win.Misc.UltraLabel ulblRole;
        private Infragistics.Win.Misc.UltraLabel ulblName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtParameter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbComparisonType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbProduct;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbProductCategory;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uChkMandatory;
        private Infragistics.Win.Misc.UltraGroupBox ugbNumeric;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtNumericToleranceLimit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtNumericAcceptedResult;
        private Infragistics.Win.Misc.UltraGroupBox ugbText;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtTextAcceptedResult;
        private Infragistics.Win.Misc.UltraGroupBox ugbBoolean;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uOptBooleanAcceptedResult;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtBooleanQuestion;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbTest;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbQCType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
    }
}
