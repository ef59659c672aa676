/*
 * Creates or edits one district record, which must belong to a state. The constructor fills the
 * state combo with the active states plus a placeholder row whose ID is 0. When the base form's Id
 * has a value, Load fetches that district and shows its state and name. Save runs IsValid first: a
 * state must be chosen, the name must not be blank, and the name must be unique. It then calls
 * SaveOrUpdate when an Id is present, or Save when it is not. A non-null result refreshes the
 * opener's grid and closes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SELRADEX.Services;
using SELRADEX.ServerData;
using SELRADEX.Utils;

namespace Administration
{
    public class DistrictEditorForm : BaseForm
    {
        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraPanel panelBody;
        private Infragistics.Win.Misc.UltraLabel ulblName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtDistrict;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbState;
        private Infragistics.Win.Misc.UltraButton uBtnSave;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
        private System.ComponentModel.IContainer components = null;

        public DistrictEditorForm()
        {
            InitializeComponent();
            //Load State
            var states = StateService.GetAllActive();
            // The placeholder has ID 0, so IsValid, which rejects any selected value of 0 or less,
            // never accepts it.
            states.Insert(0, new selradex_state_master() { ID = 0, Name = "-- Please Select --" });
            uCmbState.DataSource = states;
            uCmbState.DisplayMember = "Name";
            uCmbState.ValueMember = "ID";
            uCmbState.DataBind();
            // The placeholder is selected by default. Load replaces it when an existing district
            // is being edited.
            uCmbState.Value = 0;
        }

        #region Properties

        bool IsValid
        {
            get
            {
                // Text typed into the combo that names no state selects no item. The cast unboxes
                // DataValue, so the ID values bound to the combo must be boxed long values.
                if (uCmbState.SelectedItem == null || ((long)uCmbState.SelectedItem.DataValue) <= 0)
                {
                    ShowWarning("Please select state");
                    uCmbState.Focus();
                    return false;
                }
                else if (string.IsNullOrEmpty(uTxtDistrict.Text.Trim()))
                {
                    ShowWarning("Please enter district name.");
                    uTxtDistrict.Focus();
                    return false;
                }
                else if (!DistrictService.IsUnique(this.Id, uTxtDistrict.Text))
                {
                    ShowWarning("Information already exists.");
                    return false;
                }
                return true;
            }
        }

        #endregion

        /// <summary>
        /// Handles the Load event of the DistrictEditorForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void DistrictEditorForm_Load(object sender, EventArgs e)
        {
            if (this.Id.HasValue)
            {
                //Bind controls
                var data = DistrictService.GetById(this.Id.Value);
                // This works because the constructor bound the combo before Load runs, so the ID
                // can match a list item.
                uCmbState.Value = data.selradex_state_master.ID;
                uTxtDistrict.Text = data.Name;
            }
        }

        /// <summary>
        /// Handles the Click event of the uBtnSave control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>

        private void uBtnSave_Click(object sender, EventArgs e)
        {
            if (!this.IsValid)
                return;

            //Insert and Update code here
            selradex_district_master district = null;
            string msg = "Information does not save due to error.";
            if (this.Id.HasValue)
            {
                // The cast of Value to long is only reached after IsValid has confirmed a selected
                // item with a positive ID.
                district = DistrictService.SaveOrUpdate(this.Id.Value, (long)uCmbState.Value, uTxtDistrict.Text);
                msg = "Information saved successfully.";
            }
            else
            {
                district = DistrictService.Save((long)uCmbState.Value, uTxtDistrict.Text);
                // The message for a new record is the same as the one for an edit.
                msg = string.Format("Information saved successfully.");
            }
            //Response from Save 
            if (district != null)
            {
                ShowInformation(msg);
                // Opener is cast directly to DistrictViewForm. An opener of any other type throws
                // InvalidCastException after the save has already succeeded.
                if (this.Opener != null)
                  ((DistrictViewForm)this.Opener).BindGridView();
                this.Close();
            }
            else
            {
                // A null result from either service call counts as a failed save, and the form
                // stays open.
                msg = "Information does not save due to error.";
                ShowError(msg);
            }
        }

        /// <summary>
        /// Handles the Click event of the uBtnClose control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void uBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The body panel fills the form, and the bottom panel docks below it with the Save and
        /// Close buttons docked to the right.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnSave = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.panelBody = new Infragistics.Win.Misc.UltraPanel();
            this.uCmbState = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uTxtDistrict = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblName = new Infragistics.Win.Misc.UltraLabel();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            this.panelBody.ClientArea.SuspendLayout();
            this.panelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtDistrict)).BeginInit();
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
            this.uPanelBottom.Location = new System.Drawing.Point(4, 148);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(261, 30);
            this.uPanelBottom.TabIndex = 15;
            // 
            // uBtnSave
            // 
            appearance1.Image = global::Administration.Properties.Resources.Save;
            this.uBtnSave.Appearance = appearance1;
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
            appearance2.Image = global::Administration.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance2;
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
            this.panelBody.ClientArea.Controls.Add(this.uCmbState);
            this.panelBody.ClientArea.Controls.Add(this.uTxtDistrict);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel1);
            this.panelBody.ClientArea.Controls.Add(this.ulblName);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(4, 26);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(261, 122);
            this.panelBody.TabIndex = 0;
            // 
            // uCmbState
            // 
            this.uCmbState.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uCmbState.Location = new System.Drawing.Point(8, 29);
            this.uCmbState.Name = "uCmbState";
            this.uCmbState.Size = new System.Drawing.Size(243, 23);
            this.uCmbState.TabIndex = 52;
            // 
            // uTxtDistrict
            // 
            this.uTxtDistrict.Location = new System.Drawing.Point(8, 82);
            this.uTxtDistrict.Name = "uTxtDistrict";
            this.uTxtDistrict.Size = new System.Drawing.Size(243, 23);
            this.uTxtDistrict.TabIndex = 51;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(7, 60);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(42, 16);
            this.ultraLabel1.TabIndex = 48;
            this.ultraLabel1.Text = "District";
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
            // DistrictEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(269, 182);
            this.ControlBox = false;
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.uPanelBottom);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DistrictEditorForm";
            this.Text = "Create / Modify District";
            this.Load += new System.EventHandler(this.DistrictEditorForm_Load);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.panelBody, 0);
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            this.panelBody.ClientArea.ResumeLayout(false);
            this.panelBody.ClientArea.PerformLayout();
            this.panelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uCmbState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtDistrict)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
