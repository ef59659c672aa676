/*
 * Creates or edits a vendor and links it to factory inventories. The constructor fills the grid
 * with active factories, and Load, when Id has a value, copies the stored vendor into the text
 * boxes and ticks the rows of its linked inventories. Clicking a checkbox cell flips it in code,
 * and Save validates, gathers the ticked inventory IDs, saves through VendorService, refreshes the
 * opening view's grid and closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using SELRADEX.Services;
using SELRADEX.Utils;

namespace Administration
{
    public partial class VendorEditorForm : BaseForm
    {
        public VendorEditorForm()
        {
            InitializeComponent();

            // Only active factories are listed. The grid is bound here, before Load runs, so the
            // rows already exist when Load ticks a vendor's items.
            var factories = InventoryService.GetAllActive().Where(r => r.InventoryTypeID == (int)InventoryType.Factory).Select(r => new { r.ID, r.Name }).ToList();
            ugInventory.DataSource = factories;
            ugInventory.DataBind();

        }
        #region Properties

        /// <summary>
        /// Reading this property has side effects: each failed check shows a warning, and an empty
        /// name also moves focus to the name box.
        /// </summary>
        private bool IsValid
        {
            get
            {
                if (string.IsNullOrEmpty(uTxtName.Text.Trim()))
                {
                    ShowWarning("Please enter vendor name.");
                    uTxtName.Focus();
                    return false;
                }
                else if (!VendorService.IsUnique(Id, uTxtName.Text))
                {
                    ShowWarning("Information already exists.");
                    return false;
                }

                return true;
            }
        }

        #endregion

        #region Events

        private void VendorEditorForm_Load(object sender, EventArgs e)
        {
            // Without an Id the form stays blank for a new vendor.
            if (Id.HasValue)
            {
                var vendor = VendorService.GetById(Id.Value);
                uTxtName.Text = vendor.Name;
                uTxtContactPerson.Text = vendor.ContactPerson;
                uTxtContactNumber.Text = vendor.ContactNo;
                uTxtAddress.Text = vendor.Address;
                // An ID with no matching row, such as one that is no longer an active factory, is
                // skipped and left unticked. Because Save sends only ticked rows, that link is not
                // in the array it passes on.
                var inventories = vendor.selradex_vendor_inventory.Select(r => r.InventoryID.Value).ToArray();
                foreach (var inventory in inventories)
                {
                    var row = ugInventory.Rows.Where(r => (long)r.Cells["ID"].Value == inventory).FirstOrDefault();
                    if (row != null)
                        row.Cells["Check"].Value = true;
                }
            }
        }

        private void ugInventory_ClickCell(object sender, ClickCellEventArgs e)
        {
            // The grid's AllowUpdate is False, so a click does not change the checkbox by itself.
            // This handler flips the value instead.
            if (e.Cell.StyleResolved == Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox)
            {
                var isChecked = (bool)e.Cell.Value;
                if (isChecked)
                {
                    e.Cell.SetValue(false, true);
                }
                else
                {
                    e.Cell.SetValue(true, true);
                }
            }
        }

        private void uBtnSave_Click(object sender, EventArgs e)
        {
            // Save stops here when validation fails, and IsValid has already shown its warning.
            if (!IsValid) return;

            SELRADEX.ServerData.selradex_vendor_master vendor = null;
            var message = "Information does not save due to error.";

            // The ID cell casts to long because the grid is bound to the inventories' long IDs.
            var inventories = ugInventory.Rows.Where(r => (bool)r.Cells["Check"].Value).Select(r => (long)r.Cells["ID"].Value).ToArray();

            // With an Id the vendor is updated; otherwise a new one is created. Either call
            // returns null on failure, and a null result leads to the error branch below.
            if (Id.HasValue)
            {
                vendor = VendorService.SaveOrUpdate(
                    Id.Value,
                    uTxtName.Text,
                    uTxtContactPerson.Text,
                    uTxtContactNumber.Text,
                    uTxtAddress.Text,
                    inventories
                );
                message = "Information saved successfully.";
            }
            else
            {
                vendor = VendorService.Save(
                    uTxtName.Text,
                    uTxtContactPerson.Text,
                    uTxtContactNumber.Text,
                    uTxtAddress.Text,
                    inventories
                );
                message = string.Format("Information saved successfully.");
            }

            if (vendor != null)
            {
                ShowInformation(message);
                // The opener is cast to VendorViewForm, so its list reloads before this form
                // closes.
                if (Opener != null) ((VendorViewForm)Opener).BindGridView();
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
