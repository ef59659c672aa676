/*
 * Creates or edits one customer record. The constructor fills the state, inventory and junior
 * executive combos, each headed by a placeholder with ID 0, and fills the ledger list; Load then
 * copies an existing customer into the controls when Id has a value. The combos form a cascade:
 * picking an executive sets inventory and state, the state handler rebinds districts, and the
 * district handler rebinds locations, each resetting the next combo to 0. Save runs IsValid, calls
 * CustomerService, refreshes the opening CustomerViewForm's grid and closes; the on-hold reason is
 * kept either as a plain option value or as "Others: detail".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Administration
{
    public partial class CustomerEditorForm : BaseForm
    {
        /// <summary>
        /// Last saved on-hold reason of the loaded customer, or empty for a new customer or one not
        /// on hold; the hold checkbox and reason handlers read it to restore the saved choice.
        /// </summary>
        private String OnHoldReason { get; set; }
        public CustomerEditorForm()
        {
            InitializeComponent();
            // Set right after InitializeComponent, before any value assignment below can raise a
            // handler, because the handlers call IndexOf on it and would fail on null.
            OnHoldReason = String.Empty;
            
            var states = SELRADEX.Services.StateService.GetAllActive();
            // The ID 0 placeholder lets every combo start on a known value; IsValid treats any
            // value of 0 or less as "nothing selected".
            states.Insert(0, new SELRADEX.ServerData.selradex_state_master { ID = 0, Name = "-- Please Select --" });
            uCmbState.DataSource = states;
            uCmbState.DisplayMember = "Name";
            uCmbState.ValueMember = "ID";
            uCmbState.DataBind();
            uCmbState.Value = 0;

            var inventories = SELRADEX.Services.InventoryService.GetAllActive();
            inventories.Insert(0, new SELRADEX.ServerData.selradex_inventory_master { ID = 0, Name = "-- Please Select --" });
            uCmbInventory.DataSource = inventories;
            uCmbInventory.DisplayMember = "Name";
            uCmbInventory.ValueMember = "ID";
            uCmbInventory.DataBind();
            uCmbInventory.Value = 0;

            // Only employees of the junior sales executive type are offered.
            var juniorExecutives = SELRADEX.Services.EmployeeService.GetAllActiveByEmployeeTypeId((int)SELRADEX.Utils.EmployeeType.JuniorSalesExecutive);
            juniorExecutives.Insert(0, new SELRADEX.ServerData.Executive { ID = 0, Name = "-- Please Select --" });
            uCmbJuniorExecutive.DataSource = juniorExecutives;
            uCmbJuniorExecutive.DisplayMember = "Name";
            uCmbJuniorExecutive.ValueMember = "ID";
            uCmbJuniorExecutive.DataBind();
            uCmbJuniorExecutive.Value = 0;

            var ledgers =  SELRADEX.Services.LedgerService.GetAllActive();
            // Clears the designer's two sample items; each ledger becomes an item whose key is its
            // Suffix and whose text is its Name.
            uLvLedgers.Items.Clear();
            foreach (var r in ledgers)
            {
                uLvLedgers.Items.Add(r.Suffix, r.Name);
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, showing a warning and focusing the
        /// offending control, so reading this property can open a dialog. State and district are
        /// not checked directly; a location above 0 is required instead.
        /// </summary>
        private Boolean IsValid
        {
            get
            {
                if (String.IsNullOrEmpty(uTxtName.Text.Trim()))
                {
                    ShowWarning("Please enter customer name.");
                    uTxtName.Focus();
                    return false;
                }

                if ((Int64) uCmbJuniorExecutive.Value <= 0)
                {
                    ShowWarning("Please select junior executive.");
                    uCmbJuniorExecutive.Focus();
                    return false;
                }

                if ((Int64)uCmbInventory.Value <= 0)
                {
                    ShowWarning("Please select inventory.");
                    uCmbInventory.Focus();
                    return false;
                }

                if ((Int64)uCmbLocation.Value <= 0)
                {
                    ShowWarning("Please select location.");
                    uCmbLocation.Focus();
                    return false;
                }

                // A reason is required only while the hold box is checked; Convert.ToString turns
                // a null option value into an empty string, which fails the check.
                if (uChkCanHold.Checked && String.IsNullOrEmpty(Convert.ToString(uOptReason.Value)))
                {
                    ShowWarning("Please select reason.");
                    uOptReason.Focus();
                    return false;
                }

                // Passes Id with the trimmed name, so the service can tell an edited customer from
                // a different one with the same name; no control is focused on this failure.
                if (!SELRADEX.Services.CustomerService.IsUniqueByName(Id, uTxtName.Text.Trim()))
                {
                    ShowWarning("Information already exists.");
                    return false;
                }

                return true;
            }
        }

        private void CustomerEditorForm_Load(object sender, EventArgs e)
        {
            if (Id.HasValue)
            {
                var customer = SELRADEX.Services.CustomerService.GetById(Id.Value);
                uTxtName.Text = customer.Name;
                uTxtMobileNo.Text = customer.MobileNo;
                uTxtAddress.Text = customer.Address;
                // The executive is set first because its ValueChanged handler resets inventory and
                // state to 0; the values assigned after it then stick.
                uCmbJuniorExecutive.Value = customer.JuniorRepresentativeID.HasValue ? customer.JuniorRepresentativeID.Value : 0;
                uCmbInventory.Value = customer.InventoryID.HasValue ? customer.InventoryID.Value : 0;
                // State, district and location are set in this order because each change handler
                // rebinds the next combo and resets it to 0; setting the district before the state
                // would have it cleared again.
                uCmbState.Value = customer.selradex_location_master == null || !customer.selradex_location_master.StateID.HasValue ? 0 : customer.selradex_location_master.StateID.Value;
                uCmbDistrict.Value = customer.selradex_location_master == null || !customer.selradex_location_master.DistrictID.HasValue ? 0 : customer.selradex_location_master.DistrictID.Value;
                uCmbLocation.Value = customer.LocationID.HasValue ? customer.LocationID.Value : 0;

                // A null CanHoldOrder is treated as not on hold.
                var canHold = customer.CanHoldOrder.HasValue ? customer.CanHoldOrder.Value : false;
                // Set before the checkbox below, whose CheckedValueChanged handler reads
                // OnHoldReason to restore the reason.
                OnHoldReason = canHold ? customer.LastOnHoldReason ?? String.Empty : String.Empty;

                // The hidden uChkCanHoldPreviously keeps the hold flag as loaded.
                uChkCanHold.Checked = uChkCanHoldPreviously.Checked = canHold;
                uTxtReason.Text = String.Empty;
                uTxtReason.Enabled = false;
                if (uChkCanHold.Checked)
                {
                    // Example: "Others: awaiting documents" splits on the first colon into
                    // "Others" and " awaiting documents", giving the option "Others" and the text
                    // "awaiting documents". A value such as "Outstanding" has no ": " and is used
                    // directly as the option value.
                    if (OnHoldReason.IndexOf(": ") > -1)
                    {
                        var parts = OnHoldReason.Split(":".ToCharArray(), 2);
                        if ("Others".Equals(parts[0]))
                        {
                            uOptReason.Value = parts[0];
                            uTxtReason.Text = parts[1].Trim();
                            uTxtReason.Enabled = true;
                        }
                    }
                    else
                    {
                        uOptReason.Value = OnHoldReason;
                        uTxtReason.Enabled = false;
                    }
                }

                // Each list item is checked when a stored ledger's TypeName equals the item's
                // text; its Tag then takes that ledger's stored name, otherwise the Tag is empty.
                var ledgers = customer.selradex_customer_ledger_master.ToList();
                foreach (var item in uLvLedgers.Items)
                {
                    item.Tag = "";
                    item.CheckState = CheckState.Unchecked;

                    var ledger = ledgers.FirstOrDefault(r => r.TypeName == item.Text);
                    if (ledger != null)
                    {
                        item.CheckState = CheckState.Checked;
                        item.Tag = ledger.Name;
                    }
                }

                // Reset Location only applies to a saved customer, so it is hidden when creating
                // one.
                uBtnReset.Visible = true;
            }
            else
            {
                uBtnReset.Visible = false;
            }
        }

        /// <summary>
        /// Clears inventory and state first so a placeholder or unknown executive leaves both
        /// empty. Otherwise the executive's first linked inventory fills inventory and, through its
        /// StateID, the state, which in turn reloads districts.
        /// </summary>
        private void uCmbJuniorExecutive_ValueChanged(object sender, EventArgs e)
        {
            uCmbInventory.Value = 0;
            uCmbState.Value = 0;
            if ((Int64)uCmbJuniorExecutive.Value > 0)
            {
                var executive = SELRADEX.Services.EmployeeService.GetById((Int64) uCmbJuniorExecutive.Value);
                if (executive == null) return;

                var inventory = executive.selradex_employee_inventory.Select(ei => ei.selradex_inventory_master).FirstOrDefault();
                if (inventory != null)
                {
                    uCmbInventory.Value = inventory.ID;
                    uCmbState.Value = inventory.StateID.HasValue ? inventory.StateID.Value : 0;                    
                }
            }
        }

        private void uCmbState_ValueChanged(object sender, EventArgs e)
        {
            // With the placeholder selected this queries districts for state 0; the district reset
            // to 0 then reloads locations the same way.
            var districts = SELRADEX.Services.DistrictService.GetActiveByState((Int64)uCmbState.Value);
            districts.Insert(0, new SELRADEX.ServerData.selradex_district_master { ID = 0, Name = "-- Please Select --" });
            uCmbDistrict.DisplayMember = "Name";
            uCmbDistrict.ValueMember = "ID";
            uCmbDistrict.DataSource = districts ;
            uCmbDistrict.DataBind();
            uCmbDistrict.Value = 0;
        }

        private void uCmbDistrict_ValueChanged(object sender, EventArgs e)
        {
            var locations = SELRADEX.Services.LocationService.GetActiveByDistrict((Int64)uCmbDistrict.Value);
            locations.Insert(0, new SELRADEX.ServerData.selradex_location_master { ID = 0, Name = "-- Please Select --" });
            uCmbLocation.DataSource = locations;
            uCmbLocation.DisplayMember = "Name";
            uCmbLocation.ValueMember = "ID";
            uCmbLocation.DataBind();
            uCmbLocation.Value = 0;
        }

        private void uLvLedgers_ItemCheckStateChanged(object sender, Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventArgs e)
        {
            if (e.Item.CheckState == CheckState.Checked)
            {
                // Example: name "North Store" and item key "P" give the Tag "North Store-P". Save
                // rebuilds the same value from the current name rather than reading this Tag.
                e.Item.Tag = String.Format("{0}-{1}", uTxtName.Text, e.Item.Key);
            }
            else
            {
                e.Item.Tag = String.Empty;
            }
        }

        /// <summary>
        /// Re-checking restores the reason saved with the customer; unchecking clears the option
        /// selection, which makes the reason handler disable and empty the text box.
        /// </summary>
        private void uChkCanHold_CheckedValueChanged(object sender, EventArgs e)
        {
            if (uChkCanHold.Checked)
            {
                if (OnHoldReason.IndexOf(": ") > -1)
                {
                    var parts = OnHoldReason.Split(":".ToCharArray(), 2);
                    if ("Others".Equals(parts[0]))
                    {
                        uOptReason.Value = parts[0];
                        uTxtReason.Text = parts[1].Trim();
                    }
                }
                else
                {
                    uOptReason.Value = OnHoldReason;
                }
            }
            else
            {
                uOptReason.CheckedIndex = -1;
            }
        }

        /// <summary>
        /// Only "Others" enables the free-text box. Its text is refilled from the saved reason when
        /// that was also "Others", and is cleared in every other case.
        /// </summary>
        private void uOptReason_ValueChanged(object sender, EventArgs e)
        {
            uTxtReason.Enabled = false;
            if ("Others".Equals(uOptReason.Value))
            {
                uTxtReason.Enabled = true;
                if (OnHoldReason.IndexOf(": ") > -1)
                {
                    var parts = OnHoldReason.Split(":".ToCharArray(), 2);
                    if ("Others".Equals(parts[0]))
                    {
                        uTxtReason.Text = parts[1].Trim();
                    }
                }
                else
                {
                    uTxtReason.Text = String.Empty;
                }
            }
            else
            {
                uTxtReason.Text = String.Empty;
            }
        }

        private void uBtnReset_Click(object sender, EventArgs e)
        {
            if (Id.HasValue)
            {
                // A null result from ResetLocation is taken as failure and keeps the form open.
                var customer = SELRADEX.Services.CustomerService.ResetLocation(Id.Value);
                if (customer != null)
                {
                    ShowInformation("Location reset successfully.");

                    // Opener is cast to CustomerViewForm, so this form is expected to be opened
                    // from that view when Opener is set.
                    if (Opener != null) ((CustomerViewForm)Opener).BindGridView();
                    Close();
                }
                else
                {
                    ShowError("Location does not reset due to error.");
                }
            }
        }

        private void uBtnSave_Click(object sender, EventArgs e)
        {
            if (!IsValid) return;

            SELRADEX.ServerData.selradex_customer_master customer = null;
            var message = "Information does not save due to error.";

            // Keys are the checked items' texts and values the current name joined to the item key
            // with "-"; item texts must be distinct, since ToDictionary throws on a repeated key.
            var ledgers = uLvLedgers.CheckedItems.Select(i => new KeyValuePair<string, string> (i.Text, uTxtName.Text + "-" + i.Key))
                                                                .ToDictionary(kv => kv.Key,kv => kv.Value);
            // An existing customer goes through SaveOrUpdate along with UserID; a new one goes
            // through Save.
            if (Id.HasValue)
            {
                customer = SELRADEX.Services.CustomerService.SaveOrUpdate(Id.Value, uTxtName.Text, uTxtMobileNo.Text, uTxtAddress.Text,
                                                                (Int64)uCmbInventory.Value, (Int64)uCmbLocation.Value, (Int64)uCmbJuniorExecutive.Value,
                                                                uChkCanHold.Checked, (String)uOptReason.Value, uTxtReason.Text, ledgers, UserID);
                message = "Information saved successfully.";
            }
            else
            {
                customer = SELRADEX.Services.CustomerService.Save(uTxtName.Text, uTxtMobileNo.Text, uTxtAddress.Text,
                                                                 (Int64) uCmbInventory.Value, (Int64)uCmbLocation.Value, 
                                                                 (Int64)uCmbJuniorExecutive.Value, null, uChkCanHold.Checked, 
                                                                 (String)uOptReason.Value, uTxtReason.Text,ledgers);
                message = String.Format("Information saved successfully.");
            }

            // A null customer from either service call is treated as a failed save, and the form
            // stays open with an error.
            if (customer != null)
            {
                ShowInformation(message);

                if (Opener != null) ((CustomerViewForm)Opener).BindGridView();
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
    }
}
