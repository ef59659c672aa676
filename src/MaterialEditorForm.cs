/*
 * Creates or edits one material record. The constructor fills the material type and unit lists,
 * each with a placeholder row of value 0. Choosing a material type reloads the category list with
 * that type's active categories. When Id is set, Load fills the fields from the stored material.
 * Save runs the IsValid checks, then calls SaveOrUpdate for an existing Id or Save for a new one,
 * refreshes the opener's grid and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SELRADEX.Utils;
using SELRADEX.Services;
using SELRADEX.ServerData;

namespace Administration
{
    public partial class MaterialEditorForm : BaseForm
    {
        public MaterialEditorForm()
        {
            InitializeComponent();
            List<EnumItem> materialTypes = Enumerator<MaterialType>.ToList();
            // Value 0 marks "nothing chosen". The checks in IsValid cover category and unit, but
            // not material type.
            materialTypes.Insert(0, new EnumItem { Value = 0, Name = "-- Please Select --" });
            this.uCmbMaterialType.DataSource = materialTypes;
            this.uCmbMaterialType.DisplayMember = "Name";
            this.uCmbMaterialType.ValueMember = "Value";
            this.uCmbMaterialType.Value = 0;
            List<selradex_unit_master> units = UnitService.GetAllActive();
            units.Insert(0, new selradex_unit_master { ID = 0, Name = "-- Please Select --" });
            this.uCmbUnit.DataSource = units;
            this.uCmbUnit.DisplayMember = "Name";
            this.uCmbUnit.ValueMember = "ID";
            this.uCmbUnit.Value = 0;
            // Both level boxes start as "0.00", so a new material passes the decimal checks even
            // if the user never types a level.
            this.uTxtReorderLevel.Text = this.uTxtSafetyLevel.Text = "0.00";
        }

        #region Properties

        /// <summary>
        /// Check whether the form is valid or not
        /// </summary>
        private bool IsValid
        {
            // The checks run in field order and stop at the first failure. Each failure shows a
            // warning and, except for the name clash, moves focus to the field at fault.
            get
            {
                //check whether the name is empty or not
                if (string.IsNullOrEmpty(this.uTxtName.Text.Trim()))
                {
                    ShowWarning("Please enter material name.");
                    this.uTxtName.Focus();
                    return false;
                }
                // The category and unit placeholder rows have ID 0, so any value of 0 or below
                // counts as no selection.
                if ((long)this.uCmbCategory.Value <= 0)
                {
                    ShowWarning("Please select material category.");
                    this.uCmbCategory.Focus();
                    return false;
                }
                if ((long)this.uCmbUnit.Value <= 0)
                {
                    ShowWarning("Please select unit.");
                    this.uCmbUnit.Focus();
                    return false;
                }
                // Only an empty string is caught here. Text made only of spaces passes this check
                // but then fails TryParse below.
                if (string.IsNullOrEmpty(this.uTxtReorderLevel.Text))
                {
                    ShowWarning("Please enter re-order level.");
                    this.uTxtReorderLevel.Focus();
                    return false;
                }
                decimal result;
                // TryParse uses the current culture, and so does Convert.ToDecimal in the save
                // handler. Any text accepted here will therefore convert there. result is only a
                // target for the parse and is not read.
                if (!Decimal.TryParse(this.uTxtReorderLevel.Text, out result))
                {
                    ShowWarning("Re-order level should be decimal.");
                    this.uTxtReorderLevel.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(this.uTxtSafetyLevel.Text))
                {
                    ShowWarning("Please enter safety level.");
                    this.uTxtSafetyLevel.Focus();
                    return false;
                }
                if (!Decimal.TryParse(this.uTxtSafetyLevel.Text, out result))
                {
                    ShowWarning("Safety level should be decimal.");
                    this.uTxtSafetyLevel.Focus();
                    return false;
                }
                //check whether the name already exits
                if (MaterialService.IsUnique(this.Id, this.uTxtName.Text.Trim())==false)
                {
                    ShowWarning("Information already exists.");
                    return false;
                }
                return true;
            }
        }

        #endregion

        #region Events

        private void MaterialEditorForm_Load(object sender, EventArgs e)
        {
            if (this.Id != null)
            {
                selradex_material_master model = MaterialService.GetById(this.Id.Value);
                this.uTxtName.Text = model.Name;
                // The material type is read from the material's category, because the model itself
                // holds only CategoryID. Setting it raises ValueChanged, which rebinds the
                // category list and resets it to 0. That is why the category is set on the next
                // line and not before.
                this.uCmbMaterialType.Value = ((model.selradex_material_category_master == null || model.selradex_material_category_master.MaterialTypeID == null) ? 0 : model.selradex_material_category_master.MaterialTypeID.Value);
                this.uCmbCategory.Value = model.CategoryID==null ? 0 : model.CategoryID.Value;
                this.uCmbUnit.Value = model.UnitID == null ? 0 : model.UnitID.Value;
                // "#.00" drops a leading zero: 12 shows "12.00", 0.5 shows ".50", 0 shows ".00",
                // and all of these still pass the decimal check. A missing level shows empty.
                this.uTxtReorderLevel.Text = model.ReOrderLevel != null ? model.ReOrderLevel.Value.ToString("#.00") : "";
                this.uTxtSafetyLevel.Text = model.SafetyLevel != null ? model.SafetyLevel.Value.ToString("#.00") : "";
            }
        }
        private void uCmbMaterialType_ValueChanged(object sender, EventArgs e)
        {
            // When the placeholder is chosen, 0 is passed as the material type. The category list
            // is then rebuilt and its selection reset to the placeholder.
            List<selradex_material_category_master> categories = MaterialCategoryService.GetAllActiveByMaterialType((int)this.uCmbMaterialType.Value);
            categories.Insert(0, new selradex_material_category_master { ID = 0, Name = "-- Please Select --" });
            this.uCmbCategory.DataSource = categories;
            this.uCmbCategory.DisplayMember = "Name";
            this.uCmbCategory.ValueMember = "ID";
            this.uCmbCategory.Value = 0;
        }
        private void uBtnSave_Click(object sender, EventArgs e)
        {
            // IsValid has already shown its own warning, so the handler simply returns.
            if (!this.IsValid)
                return;
            selradex_material_master result = null;
            String message = "Information does not save due to error.";
            if (this.Id != null)
            {
                result = MaterialService.SaveOrUpdate(this.Id.Value, this.uTxtName.Text,
                    (long)this.uCmbCategory.Value, (long)this.uCmbUnit.Value,
                    Convert.ToDecimal(this.uTxtReorderLevel.Text), Convert.ToDecimal(this.uTxtSafetyLevel.Text));
                message = "Information saved successfully.";
            }
            else
            {
                result = MaterialService.Save(this.uTxtName.Text,
                    (long)this.uCmbCategory.Value, (long)this.uCmbUnit.Value,
                    Convert.ToDecimal(this.uTxtReorderLevel.Text), Convert.ToDecimal(this.uTxtSafetyLevel.Text));
                message = String.Format("Information saved successfully.");
            }
            // A null result is treated as a failed save. On success the opener is cast to
            // MaterialViewForm to rebind its grid, so any non-null opener must be of that type.
            if (result != null)
            {
                ShowInformation(message);
                if (this.Opener != null)
                    ((MaterialViewForm)this.Opener).BindGridView();
                this.Close();
            }
            else
            {
                message = "Information does not save due to error.";
                ShowError(message);
            }
        }
        /// <summary>
        /// Closes the form without saving anything.
        /// </summary>
        private void uBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
