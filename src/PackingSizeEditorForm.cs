/*
 * Edits one packing-size record. On load it fills the unit drop-down with the active units plus a
 * placeholder, and when Id is set it copies that record into the fields. Save runs the IsValid
 * checks, then creates a record when Id is null or updates the record with that Id, converting the
 * texts with the same parsers the checks used. A non-null result counts as success: the user is
 * told, the opener's grid is rebound and the form closes. A null result shows an error and leaves
 * the form open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SELRADEX.ServerData;
using SELRADEX.Services;

namespace Administration
{
    public partial class PackingSizeEditorForm : BaseForm
    {
        public PackingSizeEditorForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reading this shows a warning and moves focus to the first field that fails, so it has
        /// visible side effects. The checks run in field order and stop at the first failure.
        /// </summary>
        bool IsValid
        {
            get
            {
                if (string.IsNullOrEmpty(uTxtName.Text))
                {
                    ShowWarning("Please enter packing-size.");
                    uTxtName.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(uTxtUnitPerCase.Text))
                {
                    ShowWarning("Please enter unit/case.");
                    uTxtUnitPerCase.Focus();
                    return false;
                }
                decimal quantityPerCase;
                int unitPerCase;
                // Only checks that the text parses as a whole number in the current culture, as the
                // save converts it; the parsed value is discarded.
                if (!int.TryParse(uTxtUnitPerCase.Text, out unitPerCase))
                {
                    ShowWarning("Unit/case should be integer.");
                    uTxtUnitPerCase.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(uTxtQuantityPerCase.Text))
                {
                    ShowWarning("Please enter quantity/case.");
                    uTxtQuantityPerCase.Focus();
                    return false;
                }
                // This parses in the current culture, as Convert.ToDecimal does on save, so any
                // text accepted here also converts there.
                if (!decimal.TryParse(uTxtQuantityPerCase.Text, out quantityPerCase))
                {
                    ShowWarning("Quantity/case should be decimal.");
                    uTxtQuantityPerCase.Focus();
                    return false;
                }
                // The placeholder row has ID 0, so leaving it selected fails here. Convert.ToInt64
                // also turns a null Value into 0, which fails the same way.
                if (Convert.ToInt64(uCmbUnit.Value) <= 0)
                {
                    ShowWarning("Please select unit");
                    uCmbUnit.Focus();
                    return false;
                }
                return true;
            }
        }

        private void PackingSizeEditorForm_Load(object sender, EventArgs e)
        {
            List<selradex_unit_master> units = UnitService.GetAllActive();
            // The placeholder is inserted before binding so it becomes the first item, and setting
            // Value to 0 afterwards selects it.
            units.Insert(0, new selradex_unit_master() { ID = 0, Name = "-- Please Select --", ShortName = "-- Please Select --" });
            uCmbUnit.DataSource = units;
            uCmbUnit.DisplayMember = "ShortName";
            uCmbUnit.ValueMember = "ID";
            uCmbUnit.DataBind();
            uCmbUnit.Value = 0;

            if (Id != null)
            {
                selradex_packingsize_master packingSize = PackingSizeService.GetById(Id.Value);
                uTxtName.Text = packingSize.PackingSize;
                uTxtUnitPerCase.Text = packingSize.UnitPerCase != null ? packingSize.UnitPerCase.Value.ToString() : "";
                // The quantity is shown with two decimals, e.g. 2.5 becomes "2.50" and 0.5 becomes
                // "0.50". A null UnitID on the next line falls back to 0, the placeholder.
                uTxtQuantityPerCase.Text = packingSize.QuantityPerCase != null ? packingSize.QuantityPerCase.Value.ToString("#0.00") : "";
                uCmbUnit.Value = packingSize.UnitID != null ? packingSize.UnitID.Value : 0;
            }
        }
        private void uBtnSave_Click(object sender, EventArgs e)
        {
            if (!IsValid)
                return;

            selradex_packingsize_master packingSize = null;
            string message = "Information does not save due to error.";
            if (Id != null)
            {
                // IsValid has already confirmed both numbers parse, so these conversions succeed.
                // The combo value is known to be above 0.
                packingSize = PackingSizeService.SaveOrUpdate(Id.Value, uTxtName.Text, Convert.ToInt32(uTxtUnitPerCase.Text),Convert.ToDecimal(uTxtQuantityPerCase.Text), Convert.ToInt64(uCmbUnit.Value));
                message = "Information saved successfully.";
            }
            else
            {
                packingSize = PackingSizeService.Save(uTxtName.Text, Convert.ToInt32(uTxtUnitPerCase.Text), Convert.ToDecimal(uTxtQuantityPerCase.Text), Convert.ToInt64(uCmbUnit.Value));
                message = string.Format("Information saved successfully.");
            }
            // The service result is the only success signal here; null means nothing was saved.
            if (packingSize != null)
            {
                ShowInformation(message);

                // Opener must be a PackingSizeViewForm or this cast throws. Its grid is rebound
                // before this form closes so the saved values appear there.
                if (Opener != null)
                    ((PackingSizeViewForm)Opener).BindGridView();

                this.Close();
            }
            else
            {
                message = "Information does not save due to error.";
                ShowError(message);
            }
        }

        private void uBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
