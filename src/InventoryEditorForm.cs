/*
 * Lets the user create or edit an inventory record. On load, the type and state combos are filled,
 * each with a leading placeholder of value 0. When Id has a value, that record is read from
 * InventoryService into the fields. Save runs the IsValid checks, then calls SaveOrUpdate with Id,
 * or Save without it. A non-null result refreshes the opener's grid and closes the form; null
 * shows an error and keeps the input.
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
    public partial class InventoryEditorForm : BaseForm
    {
        public InventoryEditorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which warns and focuses that control.
        /// The uniqueness query runs last, so the service is asked only after the local checks
        /// pass. Each read repeats the checks and their warnings.
        /// </summary>
        private bool IsValid
        {
            get
            {
                if (string.IsNullOrEmpty(uTxtName.Text))
                {
                    this.ShowWarning("Please enter inventory name.");
                    uTxtName.Focus();
                    return false;
                }

                // The placeholder has value 0, so rejecting values at or below 0 forces a real
                // type to be picked.
                if (((int)uCmbType.Value) <= 0)
                {
                    this.ShowWarning("Please select inventory type.");
                    uCmbType.Focus();
                    return false;
                }

                // Unboxed as long to match the 0L placeholder set on load.
                if (((long)uCmbState.Value) <= 0)
                {
                    this.ShowWarning("Please select state");
                    uCmbState.Focus();
                    return false;
                }

                // A false result blocks the save with a duplicate warning and returns focus to the
                // name.
                if (!InventoryService.IsUnique(this.Id, uTxtName.Text))
                {
                    this.ShowWarning("Information already exists.");
                    uTxtName.Focus();
                    return false;
                }

                return true;
            }
        }

        private void InventoryEditorForm_Load(object sender, EventArgs e)
        {
            List<EnumItem> inventoryTypes = Enumerator<InventoryType>.ToList();
            // The placeholder sits at index 0, so a new form opens on it and IsValid can reject
            // it.
            inventoryTypes.Insert(0, new EnumItem() {Value = 0, Name = "-- Please Select --" });
            uCmbType.DataSource = inventoryTypes;
            uCmbType.DisplayMember = "Name";
            uCmbType.ValueMember = "Value";
            uCmbType.DataBind();
            uCmbType.Value = 0;

            List<selradex_state_master> stateList = StateService.GetAllActive();
            stateList.Insert(0, new selradex_state_master() { ID = 0, Name = "-- Please Select --" });
            uCmbState.DataSource = stateList;
            uCmbState.DisplayMember = "Name";
            uCmbState.ValueMember = "ID";
            uCmbState.DataBind();
            // This is 0L rather than 0 because IsValid and Save unbox the value as long, and a
            // boxed int cannot be unboxed as long.
            uCmbState.Value = 0L;

            if (this.Id.HasValue)
            {
                selradex_inventory_master inventory = InventoryService.GetById(this.Id.Value);

                uTxtName.Text = inventory.Name;
                uCmbType.Value = inventory.InventoryTypeID;
                // A record with no state shows the placeholder, so a state must be chosen before
                // it can be saved again.
                uCmbState.Value = inventory.StateID.HasValue ? inventory.StateID.Value : 0;
                uTxtAddress.Text = inventory.Address;
                uTxtContactPerson.Text = inventory.ContactPersonName;
                uTxtContactPersonMobileNo.Text = inventory.ContactPersonMobileNo;
                uTxtCSTNo.Text = inventory.CSTNo;
                uTxtMVATNo.Text = inventory.MVATNo;
                uTxtECCNo.Text = inventory.ECCNo;
                uTxtCommissionerate.Text = inventory.Commissionerate;
                uTxtRange.Text = inventory.Range;
                uTxtRangeCode.Text = inventory.RangeCode;
                uTxtDivision.Text = inventory.Division;
                uTxtPaymentTerms.Text = inventory.PaymentTerms;
            }
        }

        private void uBtnSave_Click(object sender, EventArgs e)
        {
            if (!IsValid) return;

            selradex_inventory_master inventory = null;
            string infoMessage = "Information does not save due to error.";

            // SaveOrUpdate takes Id first, then the same fields in the same order as Save.
            if (this.Id.HasValue)
            {
                inventory = InventoryService.SaveOrUpdate(this.Id.Value, uTxtName.Text, (int)uCmbType.Value, (long)uCmbState.Value, uTxtAddress.Text, uTxtContactPerson.Text
                    , uTxtContactPersonMobileNo.Text, uTxtCSTNo.Text, uTxtMVATNo.Text, uTxtECCNo.Text, uTxtCommissionerate.Text, uTxtRange.Text
                    , uTxtRangeCode.Text, uTxtDivision.Text, uTxtPaymentTerms.Text);
                infoMessage = "Information saved successfully.";
            }
            else
            {
                inventory = InventoryService.Save(uTxtName.Text, (int)uCmbType.Value, (long)uCmbState.Value, uTxtAddress.Text, uTxtContactPerson.Text
                    , uTxtContactPersonMobileNo.Text, uTxtCSTNo.Text, uTxtMVATNo.Text, uTxtECCNo.Text, uTxtCommissionerate.Text, uTxtRange.Text
                    , uTxtRangeCode.Text, uTxtDivision.Text, uTxtPaymentTerms.Text);
                infoMessage = string.Format("Information saved successfully.");
            }

            // A null result counts as failure, so the form stays open with the user's input.
            if (inventory != null)
            {
                this.ShowInformation(infoMessage);
                // The opener is cast to InventoryViewForm, so any other opener type would throw
                // here.
                if (this.Opener != null) ((InventoryViewForm)this.Opener).BindGridView();
                this.Close();
            }
            else
            {
                infoMessage = "Information does not save due to error.";
                this.ShowError(infoMessage);
            }
        }

        private void uBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
