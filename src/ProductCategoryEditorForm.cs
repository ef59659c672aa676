/*
 * Edits one product category name. On load, a form with an Id fills the text box from
 * ProductCategoryService. Save checks that the trimmed name is non-empty and unique, then updates
 * the record when Id has a value and creates one otherwise. On a non-null result it reports
 * success, calls BindGridView on the opener and closes. Id must be set before Load fires for the
 * form to open in edit mode.
 */
using System;
using System.Windows.Forms;
using SELRADEX.ServerData;
using SELRADEX.Services;

namespace Administration
{
    public partial class ProductCategoryEditorForm : BaseForm
    {
        public ProductCategoryEditorForm()
        {
            InitializeComponent();
        }

        #region Utility Method
        
        bool IsValid
        {
            get
            {
                // Trimming here means a name of only spaces is rejected the same as an empty one.
                if (string.IsNullOrEmpty(uTxtName.Text.Trim()))
                {
                    ShowWarning("Please enter product category.");
                    uTxtName.Focus();
                    return false;
                }

                // Id is passed with the name, and is null when creating.
                if (!ProductCategoryService.IsUnique(Id, uTxtName.Text.Trim()))
                {
                    ShowWarning("Information already exists.");
                    return false;
                }

                return true;
            }
        }

        #endregion

        #region Event Handler
        
        private void ProductCategoryEditorForm_Load(object sender, EventArgs e)
        {
            if (Id.HasValue)
            {
                selradex_product_category_master category = ProductCategoryService.GetById(Id.Value);
                uTxtName.Text = category.Name;
            }
        }

        private void uBtnSave_Click(object sender, EventArgs e)
        {
            // IsValid has already shown its warning and set focus, so the handler just stops.
            if (!IsValid)
                return;

            selradex_product_category_master category = null;
            string message = "Information does not save due to error.";
            if (Id.HasValue)
            {
                category = ProductCategoryService.SaveOrUpdate(Id.Value, uTxtName.Text);
                message = "Information saved successfully.";
            }
            else
            {
                category = ProductCategoryService.Save(uTxtName.Text);
                message = string.Format("Information saved successfully.");
            }
            // A null result from either service call is treated as a failed save, and the form
            // stays open.
            if (category != null)
            {
                ShowInformation(message);
                if (Opener != null)
                    (Opener as ProductCategoryViewForm).BindGridView();

                Close();
            }
            else
            {
                message = "Information does not save due to error.";
                ShowError(message);
            }
        }

        private void uBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
