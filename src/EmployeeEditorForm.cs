/*
 * Creates or edits one employee, including personal details, login, accessible inventories and
 * per-menu permissions. The constructor binds every grid and the employee type list. The Load
 * handler then fills the form when Id has a value. Changing the employee type reloads the
 * reporting-to list. Save runs IsValid, gathers the checked inventory IDs and a permission entry
 * for every row of every permission grid, then calls EmployeeService.SaveOrUpdate when Id is set
 * and EmployeeService.Save when it is not. On success it refreshes the opener's list and closes,
 * and Reset does the same after EmployeeService.ResetDeviceId.
 */
using Infragistics.Win.UltraWinExplorerBar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using SELRADEX.ServerData;
using SELRADEX.Services;
using SELRADEX.Utils;

namespace Administration
{
    public partial class EmployeeEditorForm : BaseForm
    {
        /// <summary>
        /// Grids are bound here, before the Load event, so Load can find rows by ID when it ticks
        /// saved inventories and permissions.
        /// </summary>
        public EmployeeEditorForm()
        {
            InitializeComponent();
            // Accept_Only_Numeric handles key presses on the mobile box; the designer also caps
            // that box at 10 characters.
            uTxtMobileNo.KeyPress += Accept_Only_Numeric;
            BindGridViews();
            var datasource = EmployeeTypeService.GetAllActive();
            // The placeholder has ID 0, which the IsValid check `<= 0` treats as "no type chosen".
            datasource.Insert(0, new selradex_employee_type { ID = 0, EmpType = "-- Please Select --" });
            uCmbEmployeeType.DataSource = datasource;
            uCmbEmployeeType.DisplayMember = "EmpType";
            uCmbEmployeeType.ValueMember = "ID";
            uCmbEmployeeType.DataBind();
            // Setting the value here can raise ValueChanged, so the reporting-to combo gets its
            // placeholder-only list from the default branch.
            uCmbEmployeeType.Value = 0;
        }

        #region Property

        /// <summary>
        /// Builds a new list of the nine permission grids on each access; Load and Save both loop
        /// over it. ugSafal is not bound in BindGridViews, its tab is hidden, and the designer
        /// attaches no row or click handlers to it, so it adds no rows.
        /// </summary>
        private List<UltraGrid> GetPermissionGridViews
        {
            get
            {
                List<UltraGrid> gridViews = new List<UltraGrid>();
                gridViews.Add(ugAdministration);
                gridViews.Add(ugICMSSE);
                gridViews.Add(ugUniTrack);
                gridViews.Add(ugUplan);
                gridViews.Add(ugFaar);
                gridViews.Add(ugSafal);
                gridViews.Add(ugSampark);
                gridViews.Add(ugICMSCE);
                gridViews.Add(ugCMS);
                return gridViews;
            }
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, showing a warning and usually
        /// moving focus to the offending control. Reading this property has these UI side effects,
        /// so read it once per save.
        /// </summary>
        private bool IsValid
        {
            get
            {
                if (String.IsNullOrEmpty(uTxtName.Text.Trim()))
                {
                    ShowWarning("Please enter name.");
                    uTxtName.Focus();
                    return false;
                }

                if (String.IsNullOrEmpty(uTxtEmail.Text.Trim()))
                {
                    ShowWarning("Please enter email.");
                    uTxtEmail.Focus();
                    return false;
                }

                if (String.IsNullOrEmpty(uTxtMobileNo.Text.Trim()))
                {
                    ShowWarning("Please enter mobile number.");
                    uTxtMobileNo.Focus();
                    return false;
                }

                // The combo value is the selected item's ID from EmployeeTypeService; the
                // placeholder's 0 fails here.
                if ((int)uCmbEmployeeType.Value <= 0)
                {
                    ShowWarning("Please select employee type.");
                    uCmbEmployeeType.Focus();
                    return false;
                }

                // Only the three sales types need a manager. The reporting-to value is cast to
                // long, so its placeholder 0 fails the `> 0` test. Other types pass with the combo
                // disabled.
                if (((int)uCmbEmployeeType.Value == (int)EmployeeType.SeniorSalesExecutive || (int)uCmbEmployeeType.Value == (int)EmployeeType.JuniorSalesExecutive || (int)uCmbEmployeeType.Value == (int)EmployeeType.SalesRepresentative) && !((long)uCmbReportingTo.Value > 0))
                {
                    ShowWarning("Please select reporting manager.");
                    uCmbReportingTo.Focus();
                    return false;
                }

                // At least one inventory row must have its unbound Check cell set to true.
                if (ugInventory.Rows.Where(r => (bool)r.Cells["Check"].Value).Count() <= 0)
                {
                    ShowWarning("Please select inventory.");
                    ugInventory.Focus();
                    return false;
                }

                // Uniqueness is checked on the name only, passing Id so the service can tell an
                // edit from a new record; this runs last because it is the only check that calls
                // the service.
                if (!EmployeeService.IsUnique(Id, uTxtName.Text))
                {
                    ShowWarning("Information already exists.");
                    return false;
                }

                return true;
            }
        }

        #endregion Property

        #region Method

        /// <summary>
        /// Does nothing when Id has no value, so a new employee starts from the constructor's
        /// defaults.
        /// </summary>
        private void EmployeeEditorForm_Load(object sender, EventArgs e)
        {
            if (Id.HasValue)
            {
                var employee = EmployeeService.GetById(Id.Value);
                // Takes the first hierarchy link whose child and parent differ, skipping a
                // self-link; with none, reporting-to falls back to the placeholder 0.
                var hierarchy = employee.selradex_employee_hierarchy_child.FirstOrDefault(r => r.ChildID != r.ParentID);

                uTxtName.Text = employee.Name;
                uTxtEmail.Text = employee.Email;
                uTxtMobileNo.Text = employee.MobileNo;
                // Must come before setting reporting-to: changing the type raises ValueChanged,
                // which reloads the reporting-to list and resets it to 0.
                uCmbEmployeeType.Value = employee.EmployeeTypeID.Value;
                uCmbReportingTo.Value = hierarchy != null ? hierarchy.ParentID.Value : 0;
                uChkSelfAccount.Checked = employee.HasSelfAccount.Value;
                uChkOrderApprovalRequire.Checked = employee.OrderApprovalRequire.Value;
                uChkCanApproveOrder.Checked = employee.CanApproveOrder.Value;

                var user = employee.selradex_user_master;
                uTxtLoginID.Text = user.LoginID;
                // Only a hash is stored: the box stays empty, and saving it empty keeps the password.
                uTxtPassword.Text = String.Empty;
                uOptAccessType.Value = user.AccessType;

                // Saved inventory IDs with no matching row in the grid, which lists only active
                // inventories, are skipped.
                var selectedInventories = employee.selradex_employee_inventory.Select(r => r.InventoryID.Value).ToArray();
                foreach (var inventory in selectedInventories)
                {
                    var row = ugInventory.Rows.Where(r => (long)r.Cells["ID"].Value == inventory).FirstOrDefault();
                    if (row != null)
                    {
                        row.Cells["Check"].Value = true;
                    }
                }

                // Copies each stored privilege into a MenuAccess so the grids can be filled from
                // one shape.
                var permissions = user.selradex_user_menu_priviledge.Select(r => new MenuAccess()
                {
                    MenuID = r.MenuID.Value,
                    IsAdd = r.IsAdd,
                    IsEdit = r.IsEdit,
                    IsDelete = r.IsDelete,
                    IsPrint = r.IsPrint,
                    IsView = r.IsView
                }).ToList();

                // Each permission is searched for in every grid and applied to any row whose ID
                // matches. For example, menu 12 listed only in the uPlan grid updates just that
                // row. All five flags are written, even on cells InitializeRow disabled.
                foreach (var permission in permissions)
                {
                    foreach (var viewSource in GetPermissionGridViews)
                    {
                        var row = viewSource.Rows.Where(r => (long)r.Cells["ID"].Value == permission.MenuID).FirstOrDefault();
                        if (row != null)
                        {
                            row.Cells["IsAdd"].Value = permission.IsAdd;
                            row.Cells["IsEdit"].Value = permission.IsEdit;
                            row.Cells["IsDelete"].Value = permission.IsDelete;
                            row.Cells["IsPrint"].Value = permission.IsPrint;
                            row.Cells["IsView"].Value = permission.IsView;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills reporting-to with active employees of the next type up. SalesRepresentative lists
        /// JuniorSalesExecutive, JuniorSalesExecutive lists SeniorSalesExecutive, and
        /// SeniorSalesExecutive lists GroupIncharge. GroupIncharge and any other type get only the
        /// placeholder, with the combo disabled. Self account is enabled for the Junior, Senior and
        /// GroupIncharge types only.
        /// </summary>
        private void uCmbEmployeeType_ValueChanged(object sender, EventArgs e)
        {
            var datasource = new List<Executive>();
            switch ((int)uCmbEmployeeType.Value)
            {
                case (int)EmployeeType.SalesRepresentative:
                    datasource = EmployeeService.GetAllActiveByEmployeeTypeId((int)EmployeeType.JuniorSalesExecutive);
                    uCmbReportingTo.SelectedIndex = 0;
                    uCmbReportingTo.Enabled = true;
                    uChkSelfAccount.Enabled = false;
                    break;

                case (int)EmployeeType.JuniorSalesExecutive:
                    datasource = EmployeeService.GetAllActiveByEmployeeTypeId((int)EmployeeType.SeniorSalesExecutive);
                    uCmbReportingTo.SelectedIndex = 0;
                    uCmbReportingTo.Enabled = true;
                    uChkSelfAccount.Enabled = true;
                    break;

                case (int)EmployeeType.SeniorSalesExecutive:
                    datasource = EmployeeService.GetAllActiveByEmployeeTypeId((int)EmployeeType.GroupIncharge);
                    uCmbReportingTo.SelectedIndex = 0;
                    uCmbReportingTo.Enabled = true;
                    uChkSelfAccount.Enabled = true;
                    break;

                case (int)EmployeeType.GroupIncharge:
                    uCmbReportingTo.SelectedIndex = 0;
                    uCmbReportingTo.Enabled = false;
                    uChkSelfAccount.Enabled = true;
                    break;

                default:
                    uCmbReportingTo.SelectedIndex = 0;
                    uCmbReportingTo.Enabled = false;
                    uChkSelfAccount.Enabled = false;
                    break;
            }

            // Added after the switch so every branch gets an ID 0 entry. Setting Value to 0 drops
            // any earlier choice, which is why Load sets reporting-to after the type.
            datasource.Insert(0, new Executive() { ID = 0, Name = "-- Please Select --" });
            uCmbReportingTo.DataSource = datasource;
            uCmbReportingTo.DisplayMember = "Name";
            uCmbReportingTo.ValueMember = "ID";
            uCmbReportingTo.Value = 0;
        }

        /// <summary>
        /// The designer sets AllowUpdate to False on these grids, so a click does not edit a cell;
        /// this handler flips the checkbox value itself. Cells left Disabled by InitializeRow are
        /// ignored, and a null value counts as unchecked, so the first click sets true.
        /// </summary>
        private void ugAccessPermission_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.StyleResolved == ColumnStyle.CheckBox && e.Cell.Activation != Infragistics.Win.UltraWinGrid.Activation.Disabled)
            {
                var isCheck = e.Cell.Value != null ? (bool)e.Cell.Value : false;
                if (isCheck)
                {
                    e.Cell.SetValue(false, true);
                }
                else
                {
                    e.Cell.SetValue(true, true);
                }
            }
        }

        /// <summary>
        /// Each Is* cell can be toggled only when the matching hidden *Option column is true. A
        /// null or false option leaves it Disabled, which the click handler respects.
        /// </summary>
        private void ugAccessPermission_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Cells["IsAdd"].Activation = e.Row.Cells["AddOption"].Value != null && (bool)e.Row.Cells["AddOption"].Value ? Activation.AllowEdit : Activation.Disabled;
            e.Row.Cells["IsEdit"].Activation = e.Row.Cells["EditOption"].Value != null && (bool)e.Row.Cells["EditOption"].Value ? Activation.AllowEdit : Activation.Disabled;
            e.Row.Cells["IsDelete"].Activation = e.Row.Cells["DeleteOption"].Value != null && (bool)e.Row.Cells["DeleteOption"].Value ? Activation.AllowEdit : Activation.Disabled;
            e.Row.Cells["IsPrint"].Activation = e.Row.Cells["PrintOption"].Value != null && (bool)e.Row.Cells["PrintOption"].Value ? Activation.AllowEdit : Activation.Disabled;
            e.Row.Cells["IsView"].Activation = e.Row.Cells["ViewOption"].Value != null && (bool)e.Row.Cells["ViewOption"].Value ? Activation.AllowEdit : Activation.Disabled;
        }

        /// <summary>
        /// Same toggle for the inventory grid, without the Disabled check. It casts the Check value
        /// straight to bool.
        /// </summary>
        private void ugInventory_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.StyleResolved == ColumnStyle.CheckBox)
            {
                var isCheck = (bool)e.Cell.Value;
                if (isCheck)
                {
                    e.Cell.SetValue(false, true);
                }
                else
                {
                    e.Cell.SetValue(true, true);
                }
            }
        }

        /// <summary>
        /// Validation runs first, and nothing is gathered or sent if it fails.
        /// </summary>
        private void uBtnSave_Click(object sender, EventArgs e)
        {
            if (!IsValid) return;

            selradex_employee_master result = null;
            var message = "Information does not save due to error.";

            // Sends the IDs of checked inventory rows only.
            var inventories = ugInventory.Rows.Where(r => (bool)r.Cells["Check"].Value).Select(r => (long)r.Cells["ID"].Value).ToArray();

            // The placeholder's 0 is passed on as 0, not null; null is passed only when the combo
            // has no value at all.
            var reportingTo = uCmbReportingTo.Value != null ? (long?)uCmbReportingTo.Value : null;
            var permissionList = new List<MenuAccess>();
            // Every row of every permission grid is sent, unchecked ones too, so the service
            // receives the full set of menus with all five flags.
            foreach (var view in GetPermissionGridViews)
            {
                var rows = view.Rows;
                foreach (var row in rows)
                {
                    var permission = new MenuAccess()
                    {
                        MenuID = (long)row.Cells["ID"].Value,
                        IsAdd = (bool)row.Cells["IsAdd"].Value,
                        IsEdit = (bool)row.Cells["IsEdit"].Value,
                        IsDelete = (bool)row.Cells["IsDelete"].Value,
                        IsPrint = (bool)row.Cells["IsPrint"].Value,
                        IsView = (bool)row.Cells["IsView"].Value
                    };

                    permissionList.Add(permission);
                }
            }
            // A set Id means an update of that employee; otherwise a new one is created with the
            // same fields.
            if (Id != null)
            {
                result = EmployeeService.SaveOrUpdate(
                    (long)Id,
                    uTxtName.Text,
                    uTxtMobileNo.Text,
                    uTxtEmail.Text,
                    uChkSelfAccount.Checked,
                    uChkOrderApprovalRequire.Checked,
                    uChkCanApproveOrder.Checked,
                    (int)uCmbEmployeeType.Value,
                    uTxtLoginID.Text,
                    uTxtPassword.Text,
                    (int)uOptAccessType.Value,
                    inventories,
                    reportingTo,
                    permissionList);
                message = "Information saved successfully.";
            }
            else
            {
                result = EmployeeService.Save(
                    uTxtName.Text,
                    uTxtMobileNo.Text,
                    uTxtEmail.Text,
                    uChkSelfAccount.Checked,
                    uChkOrderApprovalRequire.Checked,
                    uChkCanApproveOrder.Checked,
                    (int)uCmbEmployeeType.Value,
                    uTxtLoginID.Text,
                    uTxtPassword.Text,
                    (int)uOptAccessType.Value,
                    inventories,
                    reportingTo,
                    permissionList);
                message = string.Format("Information saved successfully.");
            }

            // A null result is treated as failure; the form then stays open with the user's input
            // intact.
            if (result != null)
            {
                ShowInformation(message);
                // The opener is cast to EmployeeViewForm, and its grid is reloaded so the saved
                // change shows before this form closes.
                if (Opener != null) ((EmployeeViewForm)Opener).BindGridView();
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

        /// <summary>
        /// Binds each permission grid to the active menus of the module whose name matches the tab
        /// caption. The projection keeps ID, Name and the five Option flags. The Is* columns are
        /// not in the projection, so they start empty and are filled by Load or by clicks.
        /// </summary>
        public void BindGridViews()
        {
            var administrationgridDataSource = MenuService.GetAllActiveByModule("Administration")
                .Select(r => new
                {
                    r.ID,
                    r.Name,
                    r.AddOption,
                    r.EditOption,
                    r.DeleteOption,
                    r.PrintOption,
                    r.ViewOption
                }).ToList();
            ugAdministration.DataSource = administrationgridDataSource;
            ugAdministration.DataBind();

            var icmsGridDataSource = MenuService.GetAllActiveByModule("ICMS (SE)")
                .Select(r => new
                {
                    r.ID,
                    r.Name,
                    r.AddOption,
                    r.EditOption,
                    r.DeleteOption,
                    r.PrintOption,
                    r.ViewOption
                }).ToList();
            ugICMSSE.DataSource = icmsGridDataSource;
            ugICMSSE.DataBind();

            var uniTrackGridDataSource = MenuService.GetAllActiveByModule("uniTrack")
                .Select(r => new
                {
                    r.ID,
                    r.Name,
                    r.AddOption,
                    r.EditOption,
                    r.DeleteOption,
                    r.PrintOption,
                    r.ViewOption
                }).ToList();
            ugUniTrack.DataSource = uniTrackGridDataSource;
            ugUniTrack.DataBind();

            var uplanGridDataSource = MenuService.GetAllActiveByModule("uPlan")
                .Select(r => new
                {
                    r.ID,
                    r.Name,
                    r.AddOption,
                    r.EditOption,
                    r.DeleteOption,
                    r.PrintOption,
                    r.ViewOption
                }).ToList();
            ugUplan.DataSource = uplanGridDataSource;
            ugUplan.DataBind();

            var FAARGridDataSource = MenuService.GetAllActiveByModule("FAAR")
                .Select(r => new
                {
                    r.ID,
                    r.Name,
                    r.AddOption,
                    r.EditOption,
                    r.DeleteOption,
                    r.PrintOption,
                    r.ViewOption
                }).ToList();
            ugFaar.DataSource = FAARGridDataSource;
            ugFaar.DataBind();

            var SamparkGridDataSource = MenuService.GetAllActiveByModule("Sampark")
                .Select(r => new
                {
                    r.ID,
                    r.Name,
                    r.AddOption,
                    r.EditOption,
                    r.DeleteOption,
                    r.PrintOption,
                    r.ViewOption
                }).ToList();
            ugSampark.DataSource = SamparkGridDataSource;
            ugSampark.DataBind();

            var CMSGridDataSource = MenuService.GetAllActiveByModule("CMS")
                .Select(r => new
                {
                    r.ID,
                    r.Name,
                    r.AddOption,
                    r.EditOption,
                    r.DeleteOption,
                    r.PrintOption,
                    r.ViewOption
                }).ToList();
            ugCMS.DataSource = CMSGridDataSource;
            ugCMS.DataBind();

            var ICMSCEGridDataSource = MenuService.GetAllActiveByModule("ICMS (CE)")
                .Select(r => new
                {
                    r.ID,
                    r.Name,
                    r.AddOption,
                    r.EditOption,
                    r.DeleteOption,
                    r.PrintOption,
                    r.ViewOption
                }).ToList();
            ugICMSCE.DataSource = ICMSCEGridDataSource;
            ugICMSCE.DataBind();

            // The inventory grid gets only ID and Name; its Check column is unbound and set by
            // Load or clicks.
            var inventoryDataSource = InventoryService.GetAllActive()
                .Select(r => new
                {
                    r.ID,
                    r.Name
                }).ToList();
            ugInventory.DataSource = inventoryDataSource;
            ugInventory.DataBind();
        }

        #endregion Method

        /// <summary>
        /// Acts only for an existing employee and does nothing when Id is null. On success it
        /// refreshes the opener and closes, as Save does.
        /// </summary>
        private void uBtnReset_Click(object sender, EventArgs e)
        {
            if (Id != null)
            {
                var result = EmployeeService.ResetDeviceId((long)Id);
                if (result)
                {
                    ShowInformation("Mobile device reset successfully.");
                    if (Opener != null) ((EmployeeViewForm)Opener).BindGridView();
                    Close();
                }
                else
                {
                    ShowError("Mobile device does not reset due to error.");
                }
            }
        }
    }
}
