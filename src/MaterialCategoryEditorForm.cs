/*
 * Creates or edits a material category, depending on whether Id is set. The constructor fills the
 * type combo with a placeholder of value 0, Load copies a stored record into the fields, and Save
 * checks IsValid before calling the service. On success it refreshes the opener's grid and closes
 * the form.
 */
using System;
using System.Windows.Forms;
using SELRADEX.ServerData;
using SELRADEX.Services;
using System.Collections.Generic;
using SELRADEX.Utils;

namespace Administration
{
    public partial class MaterialCategoryEditorForm : BaseForm
    {
        public MaterialCategoryEditorForm()
        {
            InitializeComponent();

            #region [Combo Source Material Type]
            List<EnumItem> types = Enumerator<MaterialType>.ToList();
            // The placeholder's value 0 is what IsValid rejects with its <= 0 check, so the user
            // must pick a real type.
            types.Insert(0, new EnumItem { Value = 0, Name = "-- Please Select --" });
            uCmbType.DataSource = types;
            uCmbType.DisplayMember = "Name";
            uCmbType.ValueMember = "Value";
            uCmbType.DataBind();
            // Selecting the placeholder means a new record starts out invalid until a type is
            // chosen.
            uCmbType.Value = 0;
            #endregion
        }

        private bool IsValid
        {
            get
            {
                if (Convert.ToInt32(uCmbType.Value) <= 0)
                {
                    ShowWarning("Please enter material type.");
                    uCmbType.Focus();
                    return false;
                }
                // The name is checked for emptiness after trimming, so a name of only spaces fails
                // here and never reaches the uniqueness query.
                if (string.IsNullOrEmpty(uTxtName.Text.Trim()))
                {
                    ShowWarning("Please enter material category.");
                    uTxtName.Focus();
                    return false;
                }
                else if (!MaterialCategoryService.IsUnique(Id, uTxtName.Text.Trim()))
                {
                    ShowWarning("Information already exists.");
                    return false;
                }
                return true;
            }
        }
        private void MaterialCategoryEditorForm_Load(object sender, EventArgs e)
        {
            // Only in edit mode, the stored type and name replace the placeholder set in the
            // constructor.
            if (Id != null)
            {
                selradex_material_category_master materialCategory = MaterialCategoryService.GetById(Id.Value);
                uCmbType.Value = materialCategory.MaterialTypeID;
                uTxtName.Text = materialCategory.Name;
            }
        }
        
        private void uBtnSave_Click(object sender, EventArgs e)
        {
            // IsValid already shows a warning and focuses the field it rejected, so returning here
            // is enough.
            if (!IsValid) return;
            selradex_material_category_master model = null;
            string msg = "Information does not save due to error.";
            // In this branch the success message is set before the result is checked, but a null
            // model still goes to the error branch below.
            if (Id != null)
            {
                model = MaterialCategoryService.SaveOrUpdate(Id.Value, Convert.ToInt32(uCmbType.Value), uTxtName.Text);
                msg = "Information saved successfully.";
            }
            else if ((model = MaterialCategoryService.Save(Convert.ToInt32(uCmbType.Value), uTxtName.Text)) != null)
            {
                msg = string.Format("Information saved successfully.");
            }
            if (model != null)
            {
                ShowInformation(msg);
                // Opener is cast to MaterialCategoryViewForm and its grid is bound again so it
                // shows the saved row.
                if (Opener != null) ((MaterialCategoryViewForm)Opener).BindGridView();
                Close();
            }
            else
            {
                msg  = "Information does not save due to error.";
                ShowError(msg);
            }
        }
        private void uBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
