/*
 * Edits one existing daily tracker record. On load it fetches the record by Id through
 * DailyTrackerService and fills the read-only employee, status and time fields plus the vehicle
 * type, km and comment fields. The vehicle-type value decides which inputs apply: types 1 and 2
 * use start and end km, and type 3 ("Others") uses start and end comments, with ValueChanged
 * switching read-only states to match. Save runs the IsValid checks, writes through SaveOrUpdate,
 * refreshes the opener's grid and closes. The numeric status kept in uTxtStatus.Tag at load
 * decides whether the end fields are checked and is passed back on save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SELRADEX.ServerData;
using SELRADEX.Services;

namespace Administration
{
    public class DayStartEndEditorForm : BaseForm
    {
        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraPanel panelBody;
        private Infragistics.Win.Misc.UltraLabel uLblStartKm;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtStartKm;
        private Infragistics.Win.Misc.UltraButton uBtnSave;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtStartComment;
        private Infragistics.Win.Misc.UltraLabel uLblStartComment;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtEndComment;
        private Infragistics.Win.Misc.UltraLabel uLblEndComment;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtEndKm;
        private Infragistics.Win.Misc.UltraLabel uLblEndKm;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbVehicleType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtStatus;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit uTxtStartOn;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit uTxtEndOn;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtEmployee;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.ComponentModel.IContainer components = null;

        public DayStartEndEditorForm()
        {
            InitializeComponent();

            // Both km boxes route key presses through Accept_Only_Numeric, which is defined
            // outside this file.
            uTxtStartKm.KeyPress += Accept_Only_Numeric;
            uTxtEndKm.KeyPress += Accept_Only_Numeric;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a warning and focuses
        /// that control. Reading this property therefore has visible side effects. For example,
        /// type 3 with an empty start comment yields "Please enter start comment" and false.
        /// </summary>
        private bool IsValid
        {
            get
            {
                // 0 is the "-- Please Select --" item's data value.
                if ((int)uCmbVehicleType.Value == 0)
                {
                    ShowWarning("Please select vehicle type.");
                    uCmbVehicleType.Focus();
                    return false;
                }
                else if((int)uCmbVehicleType.Value != 3 && string.IsNullOrEmpty(uTxtStartKm.Text))
                {
                    ShowWarning("Please enter start km.");
                    uTxtStartKm.Focus();
                    return false;
                }
                else if ((int)uCmbVehicleType.Value != 3 && Convert.ToDecimal(uTxtStartKm.Text) <= 0)
                {
                    ShowWarning("Start km. should be greater than 0.");
                    uTxtStartKm.Focus();
                    return false;
                }
                else if ((int)uCmbVehicleType.Value == 3 && string.IsNullOrEmpty(uTxtStartComment.Text))
                {
                    ShowWarning("Please enter start comment");
                    uTxtStartComment.Focus();
                    return false;
                }
                else if ((int)uTxtStatus.Tag == 2 && (int)uCmbVehicleType.Value != 3 && string.IsNullOrEmpty(uTxtEndKm.Text))
                {
                    ShowWarning("Please enter end km.");
                    uTxtEndKm.Focus();
                    return false;
                }
                else if ((int)uTxtStatus.Tag == 2 && (int)uCmbVehicleType.Value != 3 && Convert.ToDecimal(uTxtEndKm.Text) <= 0)
                {
                    ShowWarning("End km. should be greater than 0.");
                    uTxtEndKm.Focus();
                    return false;
                }
                else if ((int)uTxtStatus.Tag == 2 && (int)uCmbVehicleType.Value == 3 && string.IsNullOrEmpty(uTxtEndComment.Text))
                {
                    ShowWarning("Please enter end comment");
                    uTxtEndComment.Focus();
                    return false;
                }

                return true;
            }
        }

        private void DayStartEndEditorForm_Load(object sender, EventArgs e)
        {
            // Setting Value raises ValueChanged. With 0 neither branch there runs, so the
            // designer's read-only states remain.
            uCmbVehicleType.Value = 0;

            // Without an Id, nothing is fetched and the fields stay empty.
            if (Id.HasValue)
            {
                var record = DailyTrackerService.GetById(Id.Value);
                uTxtEmployee.Text = record.selradex_employee_master.Name;
                // Tag keeps the numeric status for IsValid and save, while Text shows a label. Any
                // status other than 1 displays "End".
                uTxtStatus.Tag = record.Status.Value;
                uTxtStatus.Text = record.Status.Value == 1 ? "Start" : "End";
                uTxtStartOn.Text = record.StartDateTime.Value.ToString("dd/MM/yyyy hh:mm tt");
                uTxtEndOn.Text =  record.EndDateTime.HasValue ? record.EndDateTime.Value.ToString("dd/MM/yyyy hh:mm tt") : "";
                // "#0.000" always shows three decimals: 12.5 becomes "12.500" and 0.25 becomes
                // "0.250".
                uTxtStartKm.Text = record.StartKm.HasValue ? record.StartKm.Value.ToString("#0.000") : "";
                uTxtEndKm.Text =  record.EndKm.HasValue ? record.EndKm.Value.ToString("#0.000") : "";
                uTxtStartComment.Text =  record.StartComment;
                uTxtEndComment.Text =  record.EndComment;
                // Assigning the stored type raises ValueChanged, so km and comment read-only
                // states follow the record.
                uCmbVehicleType.Value = record.VehicleType.HasValue ? record.VehicleType.Value : 0;

                // Once a record has a vehicle type, the combo is locked and only km and comments
                // remain editable.
                if ((int)uCmbVehicleType.Value != 0)
                {
                    uCmbVehicleType.Enabled = false;
                }

                // End km and end comment are enabled only while the record's status is 1.
                if (record.Status.Value == 1)
                {
                    uTxtEndKm.Enabled = uTxtEndComment.Enabled = true;
                }
            }
        }

        private void uCmbVehicleType_ValueChanged(object sender, EventArgs e)
        {
            // Value 0 matches neither branch and leaves the read-only flags as they were.
            if ((int)uCmbVehicleType.Value == 1 || (int)uCmbVehicleType.Value == 2)
            {
                uTxtStartKm.ReadOnly = uTxtEndKm.ReadOnly = false;
                uTxtStartComment.ReadOnly = uTxtEndComment.ReadOnly = true;
            }
            else if ((int)uCmbVehicleType.Value == 3)
                {
                uTxtStartKm.ReadOnly = uTxtEndKm.ReadOnly = true;
                uTxtStartComment.ReadOnly = uTxtEndComment.ReadOnly =  false;
            }
        }

        private void uBtnSave_Click(object sender, EventArgs e)
        {
            if (!IsValid) return;

            sampark_dailytracker_info record = null;
            string messageInformation = "Information does not save due to error.";

            // Only a record with an Id is written. Otherwise record stays null and the error
            // branch below runs.
            if (Id.HasValue)
            {
                // An empty box maps to null, so type-3 records save without km. The conversion
                // reads Value rather than Text.
                decimal? startKm = string.IsNullOrEmpty(uTxtStartKm.Text) ? (decimal?)null : Convert.ToDecimal(uTxtStartKm.Value);
                decimal? endKm = string.IsNullOrEmpty(uTxtEndKm.Text) ? (decimal?)null : Convert.ToDecimal(uTxtEndKm.Value);
                // Status is passed back unchanged from Tag, so this form never changes it.
                record = DailyTrackerService.SaveOrUpdate(Id.Value, (int)uCmbVehicleType.Value, startKm, uTxtStartComment.Text, endKm, uTxtEndComment.Text, (int)uTxtStatus.Tag);
                messageInformation = "Information saved successfully.";
            }

            if (record != null)
            {
                ShowInformation(messageInformation);
                // The grid is rebound before Close so the list shows the saved values.
                if (Opener != null) ((DayStartEndViewForm)Opener).BindGridView();
                Close();
            }
            else
            {
                messageInformation = "Information does not save due to error.";
                ShowError(messageInformation);
            }
        }

        private void uBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires Click, ValueChanged and Load. The combo's DataValues 0–3 are
        /// the integers the casts in IsValid, load and save depend on.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearanceSave = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceClose = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem itemPleaseSelect = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem itemTwoWheeler = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem itemFourWheeler = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem itemOthers = new Infragistics.Win.ValueListItem();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnSave = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.panelBody = new Infragistics.Win.Misc.UltraPanel();
            this.uTxtEmployee = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtEndOn = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtStartOn = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.uTxtStatus = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbVehicleType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtEndComment = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uLblEndComment = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtEndKm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uLblEndKm = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtStartComment = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uLblStartComment = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtStartKm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uLblStartKm = new Infragistics.Win.Misc.UltraLabel();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            this.panelBody.ClientArea.SuspendLayout();
            this.panelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbVehicleType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtEndComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtEndKm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtStartComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtStartKm)).BeginInit();
            this.SuspendLayout();
            // 
            // uPanelBottom
            // 
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnSave);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelBottom.Location = new System.Drawing.Point(4, 361);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(511, 30);
            this.uPanelBottom.TabIndex = 15;
            // 
            // uBtnSave
            // 
            appearanceSave.Image = global::Administration.Properties.Resources.Save;
            this.uBtnSave.Appearance = appearanceSave;
            this.uBtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnSave.Location = new System.Drawing.Point(361, 0);
            this.uBtnSave.Name = "uBtnSave";
            this.uBtnSave.Size = new System.Drawing.Size(75, 30);
            this.uBtnSave.TabIndex = 24;
            this.uBtnSave.Text = "Save";
            this.uBtnSave.Click += new System.EventHandler(this.uBtnSave_Click);
            // 
            // uBtnClose
            // 
            appearanceClose.Image = global::Administration.Properties.Resources.close;
            this.uBtnClose.Appearance = appearanceClose;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(436, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 25;
            this.uBtnClose.Text = "Close";
            this.uBtnClose.Click += new System.EventHandler(this.uBtnClose_Click);
            // 
            // panelBody
            // 
            this.panelBody.ClientArea.Controls.Add(this.uTxtEmployee);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel5);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel3);
            this.panelBody.ClientArea.Controls.Add(this.uTxtEndOn);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel2);
            this.panelBody.ClientArea.Controls.Add(this.uTxtStartOn);
            this.panelBody.ClientArea.Controls.Add(this.uTxtStatus);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel1);
            this.panelBody.ClientArea.Controls.Add(this.uCmbVehicleType);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel4);
            this.panelBody.ClientArea.Controls.Add(this.uTxtEndComment);
            this.panelBody.ClientArea.Controls.Add(this.uLblEndComment);
            this.panelBody.ClientArea.Controls.Add(this.uTxtEndKm);
            this.panelBody.ClientArea.Controls.Add(this.uLblEndKm);
            this.panelBody.ClientArea.Controls.Add(this.uTxtStartComment);
            this.panelBody.ClientArea.Controls.Add(this.uLblStartComment);
            this.panelBody.ClientArea.Controls.Add(this.uTxtStartKm);
            this.panelBody.ClientArea.Controls.Add(this.uLblStartKm);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(4, 26);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(511, 335);
            this.panelBody.TabIndex = 0;
            // 
            // uTxtEmployee
            // 
            this.uTxtEmployee.Location = new System.Drawing.Point(80, 15);
            this.uTxtEmployee.Name = "uTxtEmployee";
            this.uTxtEmployee.ReadOnly = true;
            this.uTxtEmployee.Size = new System.Drawing.Size(339, 23);
            this.uTxtEmployee.TabIndex = 69;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(17, 19);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(57, 16);
            this.ultraLabel5.TabIndex = 68;
            this.ultraLabel5.Text = "Employee";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(263, 103);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(45, 16);
            this.ultraLabel3.TabIndex = 67;
            this.ultraLabel3.Text = "End On";
            // 
            // uTxtEndOn
            // 
            this.uTxtEndOn.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.uTxtEndOn.InputMask = "##/##/#### {time}";
            this.uTxtEndOn.Location = new System.Drawing.Point(263, 125);
            this.uTxtEndOn.Name = "uTxtEndOn";
            this.uTxtEndOn.ReadOnly = true;
            this.uTxtEndOn.Size = new System.Drawing.Size(157, 22);
            this.uTxtEndOn.TabIndex = 66;
            this.uTxtEndOn.Text = "//";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(17, 103);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(50, 16);
            this.ultraLabel2.TabIndex = 65;
            this.ultraLabel2.Text = "Start On";
            // 
            // uTxtStartOn
            // 
            this.uTxtStartOn.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.uTxtStartOn.InputMask = "##/##/#### {time}";
            this.uTxtStartOn.Location = new System.Drawing.Point(17, 125);
            this.uTxtStartOn.Name = "uTxtStartOn";
            this.uTxtStartOn.ReadOnly = true;
            this.uTxtStartOn.Size = new System.Drawing.Size(156, 22);
            this.uTxtStartOn.TabIndex = 64;
            this.uTxtStartOn.Text = "//";
            // 
            // uTxtStatus
            // 
            this.uTxtStatus.Location = new System.Drawing.Point(264, 72);
            this.uTxtStatus.Name = "uTxtStatus";
            this.uTxtStatus.ReadOnly = true;
            this.uTxtStatus.Size = new System.Drawing.Size(156, 23);
            this.uTxtStatus.TabIndex = 63;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(263, 50);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(39, 16);
            this.ultraLabel1.TabIndex = 62;
            this.ultraLabel1.Text = "Status";
            // 
            // uCmbVehicleType
            // 
            this.uCmbVehicleType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            itemPleaseSelect.DataValue = 0;
            itemPleaseSelect.DisplayText = "-- Please Select --";
            itemTwoWheeler.DataValue = 1;
            itemTwoWheeler.DisplayText = "2-Wheeler";
            itemFourWheeler.DataValue = 2;
            itemFourWheeler.DisplayText = "4-Wheeler (Owned/Hired)";
            itemOthers.DataValue = 3;
            itemOthers.DisplayText = "Others";
            this.uCmbVehicleType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            itemPleaseSelect,
            itemTwoWheeler,
            itemFourWheeler,
            itemOthers});
            this.uCmbVehicleType.Location = new System.Drawing.Point(16, 72);
            this.uCmbVehicleType.Name = "uCmbVehicleType";
            this.uCmbVehicleType.Size = new System.Drawing.Size(231, 23);
            this.uCmbVehicleType.TabIndex = 61;
            this.uCmbVehicleType.ValueChanged += new System.EventHandler(this.uCmbVehicleType_ValueChanged);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(17, 50);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(74, 16);
            this.ultraLabel4.TabIndex = 60;
            this.ultraLabel4.Text = "Vehicle Type";
            // 
            // uTxtEndComment
            // 
            this.uTxtEndComment.Location = new System.Drawing.Point(264, 232);
            this.uTxtEndComment.Multiline = true;
            this.uTxtEndComment.Name = "uTxtEndComment";
            this.uTxtEndComment.Size = new System.Drawing.Size(230, 85);
            this.uTxtEndComment.TabIndex = 59;
            // 
            // uLblEndComment
            // 
            this.uLblEndComment.AutoSize = true;
            this.uLblEndComment.Location = new System.Drawing.Point(263, 210);
            this.uLblEndComment.Name = "uLblEndComment";
            this.uLblEndComment.Size = new System.Drawing.Size(99, 16);
            this.uLblEndComment.TabIndex = 58;
            this.uLblEndComment.Text = "Comment on End";
            // 
            // uTxtEndKm
            // 
            this.uTxtEndKm.Location = new System.Drawing.Point(264, 177);
            this.uTxtEndKm.Name = "uTxtEndKm";
            this.uTxtEndKm.Size = new System.Drawing.Size(156, 23);
            this.uTxtEndKm.TabIndex = 57;
            // 
            // uLblEndKm
            // 
            this.uLblEndKm.AutoSize = true;
            this.uLblEndKm.Location = new System.Drawing.Point(263, 155);
            this.uLblEndKm.Name = "uLblEndKm";
            this.uLblEndKm.Size = new System.Drawing.Size(50, 16);
            this.uLblEndKm.TabIndex = 56;
            this.uLblEndKm.Text = "End Km.";
            // 
            // uTxtStartComment
            // 
            this.uTxtStartComment.Location = new System.Drawing.Point(17, 232);
            this.uTxtStartComment.Multiline = true;
            this.uTxtStartComment.Name = "uTxtStartComment";
            this.uTxtStartComment.Size = new System.Drawing.Size(230, 85);
            this.uTxtStartComment.TabIndex = 55;
            // 
            // uLblStartComment
            // 
            this.uLblStartComment.AutoSize = true;
            this.uLblStartComment.Location = new System.Drawing.Point(16, 210);
            this.uLblStartComment.Name = "uLblStartComment";
            this.uLblStartComment.Size = new System.Drawing.Size(104, 16);
            this.uLblStartComment.TabIndex = 54;
            this.uLblStartComment.Text = "Comment on Start";
            // 
            // uTxtStartKm
            // 
            this.uTxtStartKm.Location = new System.Drawing.Point(17, 177);
            this.uTxtStartKm.Name = "uTxtStartKm";
            this.uTxtStartKm.Size = new System.Drawing.Size(156, 23);
            this.uTxtStartKm.TabIndex = 53;
            // 
            // uLblStartKm
            // 
            this.uLblStartKm.AutoSize = true;
            this.uLblStartKm.Location = new System.Drawing.Point(16, 155);
            this.uLblStartKm.Name = "uLblStartKm";
            this.uLblStartKm.Size = new System.Drawing.Size(56, 16);
            this.uLblStartKm.TabIndex = 1;
            this.uLblStartKm.Text = "Start Km.";
            // 
            // DayStartEndEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 395);
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.uPanelBottom);
            this.Name = "DayStartEndEditorForm";
            this.Text = "Modify Day Start-End";
            this.Load += new System.EventHandler(this.DayStartEndEditorForm_Load);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.panelBody, 0);
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            this.panelBody.ClientArea.ResumeLayout(false);
            this.panelBody.ClientArea.PerformLayout();
            this.panelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbVehicleType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtEndComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtEndKm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtStartComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtStartKm)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
