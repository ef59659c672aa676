/*
 * Edits a role's name, access type and per-menu Add/Edit/Delete/Print/View rights. The constructor
 * binds the active menus into ugAccessPermission before Load runs, so Load can find each menu row
 * by ID and tick the role's saved rights. InitializeRow disables any right a menu does not offer,
 * and ClickCell toggles the enabled checkboxes. Save collects every menu row into MenuAccess
 * entries and calls RoleService.Save when Id is null, otherwise RoleService.SaveOrUpdate. On
 * success it refreshes the opener's list and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using SELRADEX.ServerData;
using SELRADEX.Services;

namespace Administration
{
    public partial class RoleEditorForm : BaseForm
    {
        public RoleEditorForm()
        {
            InitializeComponent();

            // Binding here, before Load, means the grid rows already exist when Load copies a
            // stored role's rights into them.
            BindGridView();
        }

        private bool IsValid
        {
            get
            {
                // uBtnSave_Click checks this first; it returns true for every input, so saving
                // always goes ahead.
                return true;
            }
        }

        private void RoleEditorForm_Load(object sender, EventArgs e)
        {
            if (Id != null)
            {
                selradex_role_master model = RoleService.GetById(Id.Value);

                uTxtRoleName.Text = model.Role;
                // A system-defined role keeps its name: the text box is disabled, though its text
                // is still sent on save.
                uTxtRoleName.Enabled = !model.IsSystemDefined;
                uOptAccessType.Value = model.AccessType;

                var accessPermission = model.selradex_role_menu_priviledge.ToList();

                foreach (SELRADEX.ServerData.selradex_role_menu_priviledge access in accessPermission)
                {
                    foreach (UltraGridRow row in ugAccessPermission.Rows)
                    {
                        // Each top-level row is treated as a group row whose ChildBands[0] holds
                        // the menu rows, so the grid must stay grouped. The (long) cast needs ID
                        // to hold a boxed long. Each privilege scans every group, so the work is
                        // privileges × groups × rows.
                        UltraGridRow rowItem = row.ChildBands[0].Rows.Where(r => (long)r.Cells["ID"].Value == access.MenuID).FirstOrDefault();

                        if (rowItem != null)
                        {
                            rowItem.Cells["IsAdd"].Value = access.IsAdd;
                            rowItem.Cells["IsEdit"].Value = access.IsEdit;
                            rowItem.Cells["IsDelete"].Value = access.IsDelete;
                            rowItem.Cells["IsPrint"].Value = access.IsPrint;
                            rowItem.Cells["IsView"].Value = access.IsView;
                        }
                    }
                }
            }
        }

        private void ugAccessPermission_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The (bool) casts need non-null *Option values from BindGridView. A menu whose
            // AddOption is false gets a disabled IsAdd cell, and ClickCell ignores it.
            e.Row.Cells["IsAdd"].Activation = (bool)e.Row.Cells["AddOption"].Value ? Activation.AllowEdit : Activation.Disabled;
            e.Row.Cells["IsEdit"].Activation = (bool)e.Row.Cells["EditOption"].Value ? Activation.AllowEdit : Activation.Disabled;
            e.Row.Cells["IsDelete"].Activation = (bool)e.Row.Cells["DeleteOption"].Value ? Activation.AllowEdit : Activation.Disabled;
            e.Row.Cells["IsPrint"].Activation = (bool)e.Row.Cells["PrintOption"].Value ? Activation.AllowEdit : Activation.Disabled;
            e.Row.Cells["IsView"].Activation = (bool)e.Row.Cells["ViewOption"].Value ? Activation.AllowEdit : Activation.Disabled;
        }

        private void ugAccessPermission_ClickCell(object sender, ClickCellEventArgs e)
        {
            // The layout sets AllowUpdate to False, so the grid does not change checkbox cells
            // itself; this handler flips them.
            if (e.Cell.StyleResolved == Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox && e.Cell.Activation != Activation.Disabled)
            {
                // An empty cell counts as false, so the first click on it stores true.
                bool value = e.Cell.Value != null ? (bool)e.Cell.Value : false;

                if (value == true)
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
            if (!IsValid)
                return;

            selradex_role_master model = null;

            string message = "Information does not save due to error.";

            List<MenuAccess> access = new List<MenuAccess>();

            foreach (UltraGridRow groupRow in ugAccessPermission.Rows)
            {
                foreach (UltraGridRow row in groupRow.ChildBands[0].Rows)
                {
                    // Every menu row gets an entry, even with no rights ticked. A null cell leaves
                    // that right at MenuAccess's default.
                    if (row != null)
                    {
                        MenuAccess accessRight = new MenuAccess() { MenuID = (long)row.Cells["ID"].Value };

                        if (row.Cells["IsAdd"].Value != null)
                            accessRight.IsAdd = (bool)row.Cells["IsAdd"].Value;

                        if (row.Cells["IsEdit"].Value != null)
                            accessRight.IsEdit = (bool)row.Cells["IsEdit"].Value;

                        if (row.Cells["IsDelete"].Value != null)
                            accessRight.IsDelete = (bool)row.Cells["IsDelete"].Value;

                        if (row.Cells["IsPrint"].Value != null)
                            accessRight.IsPrint = (bool)row.Cells["IsPrint"].Value;

                        if (row.Cells["IsView"].Value != null)
                            accessRight.IsView = (bool)row.Cells["IsView"].Value;

                        access.Add(accessRight);
                    }
                }
            }

            if (Id != null)
            {
                // The (int) cast expects the option set's DataValue, 1 or 2; 1 is checked by
                // default.
                model = RoleService.SaveOrUpdate(Id.Value, uTxtRoleName.Text, (int)uOptAccessType.Value, access);

                message = "Information saved successfully.";
            }
            else
            {
                model = RoleService.Save(uTxtRoleName.Text, (int)uOptAccessType.Value, access);

                message = string.Format("Information saved successfully.");
            }

            if (model != null)
            {
                ShowInformation(message);
                // Opener is assumed to be a RoleViewForm; its list is rebound so the saved role
                // shows at once.
                if (Opener != null)
                    ((RoleViewForm)Opener).BindGridView();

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
            this.Close();
        }

        private void BindGridView()
        {
            // The property names must match the designer's column keys (ID, ModuleName, Name,
            // *Option), or those columns stay unbound.
            var listItem = MenuService.GetAllActive().Select(r => new
            {
                ID = r.ID,
                ModuleName = r.selradex_module_master.ModuleName,
                Name = r.Name,
                AddOption = r.AddOption,
                EditOption = r.EditOption,
                DeleteOption = r.DeleteOption,
                PrintOption = r.PrintOption,
                ViewOption = r.ViewOption
            }).ToList();

            ugAccessPermission.DataSource = listItem;
            ugAccessPermission.DataBind();
        }
    }
}
