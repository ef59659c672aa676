/*
 * Edits one unit record. Load copies the unit with the given Id into the two name fields. Save
 * checks the fields, then creates a unit when Id is null or updates the unit with that Id. A
 * non-null service result counts as success: the user is told, the opener's grid is rebound and
 * the form closes. Otherwise an error is shown and the form stays open.
 */
using System;
using System.Windows.Forms;

using SELRADEX.ServerData;
using SELRADEX.Services;


namespace Administration
{
    public partial class UnitEditorForm : BaseForm
    {
        public UnitEditorForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Blank and whitespace-only entries fail because the text is trimmed before the check.
        /// Each failure shows a warning, and the first two checks also move focus to the field.
        /// </summary>
        bool IsValid
        {
            get
            {
                if (string.IsNullOrEmpty(uTxtName.Text.Trim()))
                {
                    ShowWarning("Please enter unit name.");
                    uTxtName.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(uTxtShortName.Text.Trim()))
                {
                    ShowWarning("Please enter unit short name.");
                    uTxtShortName.Focus();
                    return false;
                }

                // This runs only once both fields are filled. It passes the current Id, null for a
                // new unit, with the trimmed texts, and focuses no field on failure.
                if (!UnitService.IsUnique(this.Id, uTxtName.Text.Trim(), uTxtShortName.Text.Trim()))
                {
                    ShowWarning("Information already exists.");
                    return false;
                }
                return true;
            }
        }

        private void UnitEditorForm_Load(object sender, EventArgs e)
        {
            if (Id != null)
            {
                selradex_unit_master unit = UnitService.GetById(Id.Value);
                uTxtName.Text = unit.Name;
                uTxtShortName.Text = unit.ShortName;
            }
        }
        private void uBtnSave_Click(object sender, EventArgs e)
        {
            if (!IsValid)
                return;

            selradex_unit_master unit = null;
            string message = "Information does not save due to error.";
            if (Id != null)
            {
                // The texts are passed as typed, without the trimming used in the checks.
                unit = UnitService.SaveOrUpdate(Id.Value, uTxtName.Text, uTxtShortName.Text);
                message = "Information saved successfully.";
            }
            else
            {
                unit = UnitService.Save(uTxtName.Text, uTxtShortName.Text);
                message = string.Format("Information saved successfully.");
            }
            if (unit != null)
            {
                ShowInformation(message);

                // Opener must be a UnitViewForm or this cast throws. Its grid is rebound before
                // the form closes.
                if (Opener != null)
                    ((UnitViewForm)Opener).BindGridView();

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
