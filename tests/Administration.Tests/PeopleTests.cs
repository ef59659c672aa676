/*
 * Tests four administration screens end to end: employees, roles, customers and retailers. Each
 * test opens its screen from a signed-in main window, fills the editor dialog in a Ui.OnDialog
 * callback, clicks buttons, and then checks grid rows, service reads and the message texts Ui
 * recorded. Every test runs inside Ui.Run and names its own rows with a random Tag suffix, which
 * keeps one test's names out of another test's searches. The helpers at the end reach through each
 * UltraGrid to the DataGridView it holds. They read its data rows, select one row, or raise a cell
 * click the way a mouse click would.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using SELRADEX.ServerData;
using SELRADEX.Services;
using Xunit;

namespace Administration.Tests
{
    /// <summary>
    /// People: Employee Management (logins and menu rights), User Role Management, Customer
    /// Management and Retailer Management, through their view and editor forms.
    /// </summary>
    public class PeopleTests
    {
        // ---------------------------------------------------------------- Employee Management

        [Fact]
        public void An_employee_added_through_the_editor_is_listed_loads_back_and_signs_in_with_the_rights_it_was_given()
        {
            // Everything, including the rows made for the test, runs inside Run so the data is in
            // place when the screens load.
            Ui.Run(() =>
            {
                // The inventory and a level-1 lead are created before the screen opens, so the
                // editor's inventory grid and reporting list can offer them.
                string tag = Tag();
                long inventory = NewInventory(tag).ID;
                selradex_employee_master lead = NewEmployee("Lead " + tag, 1, null, inventory);
                MDIForm main = Ui.SignIn();
                EmployeeViewForm employees = Ui.Open<EmployeeViewForm>(main, "Employee Management");

                // The callback is registered before the Add click that opens the editor, so it
                // fills the dialog while the dialog is shown.
                Ui.OnDialog<EmployeeEditorForm>(editor =>
                {
                    // Type 2's reporting list holds level-1 employees, as the next test shows, so
                    // the lead made above is a valid choice.
                    Ui.Find<UltraComboEditor>(editor, "uCmbEmployeeType").Value = 2;
                    Ui.Find<UltraComboEditor>(editor, "uCmbReportingTo").Value = lead.ID;
                    Ui.Find<Control>(editor, "uTxtName").Text = "Senior " + tag;
                    Ui.Find<Control>(editor, "uTxtEmail").Text = tag + "@example.com";
                    Ui.Find<Control>(editor, "uTxtMobileNo").Text = "9800000001";
                    Ui.Find<UltraCheckEditor>(editor, "uChkCanApproveOrder").Checked = true;
                    UltraGrid inventories = Ui.Find<UltraGrid>(editor, "ugInventory");
                    // A cell click flips the Check column from its unticked start, the way a user
                    // ticks the inventory.
                    ClickCell(inventories, RowWith(inventories, "ID", inventory), "Check");
                    Ui.Find<Control>(editor, "uTxtLoginID").Text = "senior" + tag;
                    Ui.Find<Control>(editor, "uTxtPassword").Text = "pw" + tag;
                    // The option value 2 is stored on the user row and read back below as
                    // AccessType.
                    Ui.Find<UltraOptionSet>(editor, "uOptAccessType").Value = 2;
                    // State Management: every right but Delete; Employee Management: none.
                    UltraGrid rights = Ui.Find<UltraGrid>(editor, "ugAdministration");
                    UltraGridRow state = RowWith(rights, "Name", "State Management");
                    // Each click flips one right from false to true, so IsDelete keeps its false.
                    foreach (string right in new[] { "IsView", "IsAdd", "IsEdit", "IsPrint" })
                        ClickCell(rights, state, right);
                    // Save runs inside the callback; the Add click below returns once the dialog
                    // is done, so the checks after it see the saved row.
                    Ui.Click(editor, "uBtnSave");
                });
                Ui.Click(employees, "uBtnAdd");

                // One save leaves exactly one message.
                Assert.Equal(new[] { "Information saved successfully." }, Ui.Messages);
                // Single finds the row by name and also fails if the grid lists it twice.
                UltraGridRow listed = DataRows(Ui.Find<UltraGrid>(employees, "ugResult")).Single(r => (string)r.Cells["Name"].Value == "Senior " + tag);
                // The Role column shows the caption for type 2, not the number.
                Assert.Equal("Senior Sales Executive", listed.Cells["Role"].Value);
                Assert.Equal("9800000001", listed.Cells["MobileNo"].Value);

                selradex_employee_master saved = EmployeeService.GetById((long)listed.Cells["ID"].Value);
                Assert.Equal(2, saved.EmployeeTypeID);
                // Hierarchy rows whose parent is the employee itself are filtered out, so only
                // managers are compared, and the lead must be the only one.
                Assert.Equal(new long?[] { lead.ID }, saved.selradex_employee_hierarchy_child.Where(h => h.ParentID != saved.ID).Select(h => h.ParentID));
                Assert.Equal(new long?[] { inventory }, saved.selradex_employee_inventory.Select(i => i.InventoryID));
                // The access type is kept on the linked user row, not on the employee row.
                Assert.Equal(2, saved.selradex_user_master.AccessType);

                // Find keeps the names that start with the search text, in any case.
                UltraGrid list = Ui.Find<UltraGrid>(employees, "ugResult");
                Ui.Find<Control>(employees, "uTxtSearch").Text = "senior " + tag.ToUpper();
                Ui.Click(employees, "uBtnFind");
                // The tag makes the prefix unique, so only this employee remains; the lead, whose
                // name starts with 'Lead', drops out.
                Assert.Equal(new[] { "Senior " + tag }, DataRows(list).Select(r => r.Cells["Name"].Value));

                // Edit loads everything back.
                Dictionary<string, object> loaded = new Dictionary<string, object>();
                // Edit acts on the selected grid row, so the single remaining row is selected
                // first.
                SelectRow(list, DataRows(list).Single());
                // Values are read inside the callback and kept in loaded; the asserts run after
                // the Edit click returns.
                Ui.OnDialog<EmployeeEditorForm>(editor =>
                {
                    loaded["type"] = Ui.Find<UltraComboEditor>(editor, "uCmbEmployeeType").Value;
                    loaded["reporting"] = Ui.Find<UltraComboEditor>(editor, "uCmbReportingTo").Value;
                    loaded["name"] = Ui.Find<Control>(editor, "uTxtName").Text;
                    loaded["email"] = Ui.Find<Control>(editor, "uTxtEmail").Text;
                    loaded["approve"] = Ui.Find<UltraCheckEditor>(editor, "uChkCanApproveOrder").Checked;
                    UltraGrid inventories = Ui.Find<UltraGrid>(editor, "ugInventory");
                    loaded["inventory"] = RowWith(inventories, "ID", inventory).Cells["Check"].Value;
                    loaded["login"] = Ui.Find<Control>(editor, "uTxtLoginID").Text;
                    loaded["password"] = Ui.Find<Control>(editor, "uTxtPassword").Text;
                    loaded["access"] = Ui.Find<UltraOptionSet>(editor, "uOptAccessType").Value;
                    UltraGridRow state = RowWith(Ui.Find<UltraGrid>(editor, "ugAdministration"), "Name", "State Management");
                    // Joins the five rights in a fixed order, so 'True,True,True,False,True' means
                    // every right except Delete.
                    loaded["rights"] = string.Join(",", new[] { "IsView", "IsAdd", "IsEdit", "IsDelete", "IsPrint" }.Select(k => state.Cells[k].Value));
                    // This save leaves the password box empty, which is the case the check below
                    // relies on.
                    Ui.Click(editor, "uBtnSave");
                });
                Ui.Click(employees, "uBtnEdit");
                Assert.Equal(2, loaded["type"]);
                Assert.Equal(lead.ID, loaded["reporting"]);
                Assert.Equal("Senior " + tag, loaded["name"]);
                Assert.Equal(tag + "@example.com", loaded["email"]);
                Assert.Equal(true, loaded["approve"]);
                Assert.Equal(true, loaded["inventory"]);
                Assert.Equal("senior" + tag, loaded["login"]);
                // The password is stored hashed and not shown; a save with the box left empty keeps it.
                Assert.Equal("", loaded["password"]);
                // Read after the second save, the stored password still differs from the plain
                // text typed at creation.
                Assert.NotEqual("pw" + tag, EmployeeService.GetById(saved.ID).selradex_user_master.Password);
                Assert.Equal(2, loaded["access"]);
                Assert.Equal("True,True,True,False,True", loaded["rights"]);

                // The new login signs in through LoginForm, and the menu applies its rights.
                main.Close();
                // Signing in with the original plain password shows the empty-box save kept it;
                // the status bar's Tag holds the signed-in user's ID.
                MDIForm signedIn = Ui.SignIn("senior" + tag, "pw" + tag);
                Assert.Equal(saved.UserID, signedIn.uStatusBar.Tag);
                StateViewForm states = Ui.Open<StateViewForm>(signedIn, "State Management");
                Assert.True(Ui.Find<Control>(states, "uBtnAdd").Enabled);
                Assert.True(Ui.Find<Control>(states, "uBtnEdit").Enabled);
                Assert.False(Ui.Find<Control>(states, "uBtnDelete").Enabled);
                // No rights were ticked for Employee Management, yet the screen opens; all four of
                // its action buttons, Preview included, are disabled.
                EmployeeViewForm noRights = Ui.Open<EmployeeViewForm>(signedIn, "Employee Management");
                Assert.False(Ui.Find<Control>(noRights, "uBtnAdd").Enabled);
                Assert.False(Ui.Find<Control>(noRights, "uBtnEdit").Enabled);
                Assert.False(Ui.Find<Control>(noRights, "uBtnDelete").Enabled);
                Assert.False(Ui.Find<Control>(noRights, "uBtnPreview").Enabled);
                // The Add save and the Edit save give one success message each, and signing in
                // adds none.
                Assert.Equal(new[] { "Information saved successfully.", "Information saved successfully." }, Ui.Messages);
            });
        }

        [Fact]
        public void Reporting_to_lists_the_active_employees_one_level_up_and_is_required_below_the_group_incharge()
        {
            Ui.Run(() =>
            {
                string tag = Tag();
                long inventory = NewInventory(tag).ID;
                selradex_employee_master lead = NewEmployee("Lead " + tag, 1, null, inventory);
                // A chain is built: the lead at level 1, the senior at level 2 under it, and the
                // junior at level 3 under the senior.
                selradex_employee_master senior = NewEmployee("Senior " + tag, 2, lead.ID, inventory);
                NewEmployee("Junior " + tag, 3, senior.ID, inventory);
                // A second level-3 employee under the senior is deleted at once, so the level-4
                // list can show that inactive employees are left out.
                EmployeeService.Delete(NewEmployee("Gone " + tag, 3, senior.ID, inventory).ID);
                EmployeeViewForm employees = Ui.Open<EmployeeViewForm>(Ui.SignIn(), "Employee Management");

                Dictionary<int, List<string>> listed = new Dictionary<int, List<string>>();
                Dictionary<int, bool> enabled = new Dictionary<int, bool>();
                Ui.OnDialog<EmployeeEditorForm>(editor =>
                {
                    UltraComboEditor type = Ui.Find<UltraComboEditor>(editor, "uCmbEmployeeType");
                    UltraComboEditor reportingTo = Ui.Find<UltraComboEditor>(editor, "uCmbReportingTo");
                    // Setting the type from 4 down to 1 reloads the reporting list for each level,
                    // and each list is captured before the next change.
                    foreach (int level in new[] { 4, 3, 2, 1 })
                    {
                        type.Value = level;
                        // The shared database holds other tests' employees, so only names with
                        // this tag and the placeholder are kept.
                        listed[level] = ((List<Executive>)reportingTo.DataSource).Select(e => e.Name).Where(n => n.EndsWith(tag) || n.StartsWith("--")).ToList();
                        enabled[level] = reportingTo.Enabled;
                    }
                    // A junior executive without a manager is refused.
                    type.Value = 3;
                    // With type 3 and the reporting combo still on its placeholder, Save must
                    // refuse; Close then ends the dialog, since nothing was saved.
                    Ui.Find<Control>(editor, "uTxtName").Text = "New " + tag;
                    Ui.Find<Control>(editor, "uTxtEmail").Text = "new@example.com";
                    Ui.Find<Control>(editor, "uTxtMobileNo").Text = "9800000002";
                    Ui.Click(editor, "uBtnSave");
                    Ui.Click(editor, "uBtnClose");
                });
                Ui.Click(employees, "uBtnAdd");

                // Each level lists only the level just above it. Level 4 shows Junior but not the
                // deleted 'Gone', though both are level 3 under the senior.
                Assert.Equal(new[] { "-- Please Select --", "Junior " + tag }, listed[4]);
                Assert.Equal(new[] { "-- Please Select --", "Senior " + tag }, listed[3]);
                Assert.Equal(new[] { "-- Please Select --", "Lead " + tag }, listed[2]);
                Assert.Equal(new[] { "-- Please Select --" }, listed[1]);
                // Level 1 has no one above it, so its combo is disabled and holds only the
                // placeholder.
                Assert.Equal(new[] { true, true, true, false }, new[] { enabled[4], enabled[3], enabled[2], enabled[1] });
                Assert.Equal(new[] { "Please select reporting manager." }, Ui.Messages);
                // Nothing named 'New' was written, so the refused save left no row.
                Assert.DoesNotContain(EmployeeService.GetAll(), e => e.Name == "New " + tag);
            });
        }

        [Fact]
        public void The_employee_editor_warns_for_each_missing_field_in_turn_and_refuses_a_name_or_login_already_used()
        {
            Ui.Run(() =>
            {
                string tag = Tag();
                long inventory = NewInventory(tag).ID;
                // The existing employee supplies both the name and the login that the editor must
                // refuse below.
                EmployeeService.Save("Taken " + tag, "9800000000", "t@example.com", false, false, false, 1, "taken" + tag, "pw", 1,
                    new[] { inventory }, null, new List<MenuAccess>());
                EmployeeViewForm employees = Ui.Open<EmployeeViewForm>(Ui.SignIn(), "Employee Management");

                Ui.OnDialog<EmployeeEditorForm>(editor =>
                {
                    // Each Save warns about the first field still missing, and the next line fills
                    // it, so the messages come out in the editor's own order.
                    Ui.Click(editor, "uBtnSave");
                    // A leading space and a different case on an existing name pass the name check
                    // here, but once every field is filled the save is refused as already
                    // existing.
                    Ui.Find<Control>(editor, "uTxtName").Text = " taken " + tag.ToUpper();
                    Ui.Click(editor, "uBtnSave");
                    Ui.Find<Control>(editor, "uTxtEmail").Text = "taken@example.com";
                    Ui.Click(editor, "uBtnSave");
                    Ui.Find<Control>(editor, "uTxtMobileNo").Text = "9800000003";
                    Ui.Click(editor, "uBtnSave");
                    Ui.Find<UltraComboEditor>(editor, "uCmbEmployeeType").Value = 1;
                    Ui.Click(editor, "uBtnSave");
                    UltraGrid inventories = Ui.Find<UltraGrid>(editor, "ugInventory");
                    ClickCell(inventories, RowWith(inventories, "ID", inventory), "Check");
                    // With every field filled, this save reaches the duplicate-name check and gets
                    // the 'already exists' message.
                    Ui.Click(editor, "uBtnSave");
                    // A login another active employee signs in with: one login must find one user.
                    Ui.Find<Control>(editor, "uTxtName").Text = "Other " + tag;
                    // The name is made unique so only the login clashes; padded and upper-cased,
                    // it still matches, and the refusal shows as the general save error.
                    Ui.Find<Control>(editor, "uTxtLoginID").Text = " TAKEN" + tag;
                    Ui.Click(editor, "uBtnSave");
                    Ui.Click(editor, "uBtnClose");
                });
                Ui.Click(employees, "uBtnAdd");

                Assert.Equal(new[]
                {
                    "Please enter name.", "Please enter email.", "Please enter mobile number.", "Please select employee type.",
                    "Please select inventory.", "Information already exists.", "Information does not save due to error."
                }, Ui.Messages);
                // Neither refused attempt left an 'Other' row.
                Assert.DoesNotContain(EmployeeService.GetAll(), e => e.Name == "Other " + tag);
            });
        }

        [Fact]
        public void New_rights_saved_on_an_edit_are_the_ones_the_menu_applies_at_the_next_sign_in()
        {
            Ui.Run(() =>
            {
                string tag = Tag();
                long inventory = NewInventory(tag).ID;
                long stateMenu = MenuService.GetAllActiveByModule("Administration").Single(m => m.Name == "State Management").ID;
                // The clerk starts with only View and Add on State Management.
                selradex_employee_master clerk = EmployeeService.Save("Clerk " + tag, "9800000004", "c@example.com", false, false, false, 1,
                    "clerk" + tag, "pw", 1, new[] { inventory }, null,
                    new List<MenuAccess> { new MenuAccess { MenuID = stateMenu, IsView = true, IsAdd = true, IsEdit = false, IsDelete = false, IsPrint = false } });
                MDIForm main = Ui.SignIn();
                EmployeeViewForm employees = Ui.Open<EmployeeViewForm>(main, "Employee Management");

                UltraGrid list = Ui.Find<UltraGrid>(employees, "ugResult");
                SelectRow(list, DataRows(list).Single(r => (long)r.Cells["ID"].Value == clerk.ID));
                Ui.OnDialog<EmployeeEditorForm>(editor =>
                {
                    // Add taken away, Delete given.
                    UltraGrid rights = Ui.Find<UltraGrid>(editor, "ugAdministration");
                    UltraGridRow state = RowWith(rights, "Name", "State Management");
                    // Each click flips one right: Add goes from true to false, and Delete from
                    // false to true, while View and Edit are left as they were.
                    ClickCell(rights, state, "IsAdd");
                    ClickCell(rights, state, "IsDelete");
                    Ui.Click(editor, "uBtnSave");
                });
                Ui.Click(employees, "uBtnEdit");
                // The administrator's window is closed before the clerk signs in, and the menu
                // reads the clerk's rights at that sign-in.
                main.Close();

                StateViewForm states = Ui.Open<StateViewForm>(Ui.SignIn("clerk" + tag, "pw"), "State Management");
                // Add and Edit off with Delete on shows that the edited rights reached the menu,
                // not the ones saved at creation.
                Assert.False(Ui.Find<Control>(states, "uBtnAdd").Enabled);
                Assert.False(Ui.Find<Control>(states, "uBtnEdit").Enabled);
                Assert.True(Ui.Find<Control>(states, "uBtnDelete").Enabled);
                Assert.Equal(new[] { "Information saved successfully." }, Ui.Messages);
            });
        }

        [Fact]
        public void Reset_device_clears_the_registered_device_and_delete_paints_the_employee_red_and_stops_its_login()
        {
            Ui.Run(() =>
            {
                string tag = Tag();
                long inventory = NewInventory(tag).ID;
                selradex_employee_master rep = EmployeeService.Save("Rep " + tag, "9800000005", "r@example.com", false, false, false, 1,
                    "rep" + tag, "pw", 1, new[] { inventory }, null, new List<MenuAccess>());
                // The device ID is written straight to the database in a fresh context that is
                // disposed after the save, since no screen here sets it.
                using (SELRADEXEntities db = new SELRADEXEntities())
                {
                    db.selradex_employee_master.Single(e => e.ID == rep.ID).DeviceID = "device-" + tag;
                    db.SaveChanges();
                }
                EmployeeViewForm employees = Ui.Open<EmployeeViewForm>(Ui.SignIn(), "Employee Management");
                UltraGrid list = Ui.Find<UltraGrid>(employees, "ugResult");

                SelectRow(list, DataRows(list).Single(r => (long)r.Cells["ID"].Value == rep.ID));
                // Only Reset is clicked, and the device ID is cleared without any Save.
                Ui.OnDialog<EmployeeEditorForm>(editor => Ui.Click(editor, "uBtnReset"));
                Ui.Click(employees, "uBtnEdit");
                Assert.Null(EmployeeService.GetById(rep.ID).DeviceID);

                SelectRow(list, DataRows(list).Single(r => (long)r.Cells["ID"].Value == rep.ID));
                Ui.Click(employees, "uBtnDelete");
                // The deleted employee stays in the list, and the row is painted red instead of
                // removed.
                UltraGridRow deleted = DataRows(list).Single(r => (long)r.Cells["ID"].Value == rep.ID);
                Assert.Equal(Color.Red, deleted.CellAppearance.BackColor);
                // With the same login and password, the lookup now finds no user.
                Assert.Null(EmployeeService.GetUserByLogin("rep" + tag, "pw"));
                Assert.Equal(new[] { "Mobile device reset successfully.", "Information deleted successfully" }, Ui.Messages);
            });
        }

        // ---------------------------------------------------------------- User Role Management

        [Fact]
        public void A_role_added_through_the_hidden_menu_item_loads_its_rights_back_and_is_deleted()
        {
            Ui.Run(() =>
            {
                string tag = Tag();
                RoleViewForm roles = Ui.Open<RoleViewForm>(Ui.SignIn(), "User Role Management");

                Ui.OnDialog<RoleEditorForm>(editor =>
                {
                    // The editor checks nothing; a blank name is refused by the save.
                    Ui.Click(editor, "uBtnSave");
                    Ui.Find<Control>(editor, "uTxtRoleName").Text = "Role " + tag;
                    // The access type 2 chosen here is read back from the saved role below.
                    Ui.Find<UltraOptionSet>(editor, "uOptAccessType").Value = 2;
                    UltraGrid rights = Ui.Find<UltraGrid>(editor, "ugAccessPermission");
                    UltraGridRow customers = RowWith(rights, "Name", "Customer Management");
                    // The two clicks tick View and Add on Customer Management, and the three other
                    // rights stay unticked.
                    ClickCell(rights, customers, "IsView");
                    ClickCell(rights, customers, "IsAdd");
                    Ui.Click(editor, "uBtnSave");
                });
                Ui.Click(roles, "uBtnAdd");

                UltraGrid list = Ui.Find<UltraGrid>(roles, "ugResult");
                // The ID cell holds an int, unlike the long IDs of employees, so unboxing with any
                // other cast would throw.
                UltraGridRow listed = RowWith(list, "Role", "Role " + tag);
                selradex_role_master saved = RoleService.GetById((int)listed.Cells["ID"].Value);
                Assert.Equal(2, saved.AccessType);
                long customerMenu = MenuService.GetAllActiveByModule("Administration").Single(m => m.Name == "Customer Management").ID;
                selradex_role_menu_priviledge right = saved.selradex_role_menu_priviledge.Single(r => r.MenuID == customerMenu);
                // The three unclicked rights must be stored as false, not null, for this array to
                // match.
                Assert.Equal(new bool?[] { true, true, false, false, false }, new[] { right.IsView, right.IsAdd, right.IsEdit, right.IsDelete, right.IsPrint });

                Ui.Find<Control>(roles, "uTxtSearch").Text = "role " + tag;
                Ui.Click(roles, "uBtnFind");
                Assert.Equal(new[] { "Role " + tag }, DataRows(list).Select(r => r.Cells["Role"].Value));

                // Edit loads the rights back; Add taken away and Edit given are saved in their place.
                string name = null, loadedRights = null;
                object access = null;
                bool renamable = false;
                // One row remains after Find, and it is selected so that Edit loads this role.
                SelectRow(list, DataRows(list).Single());
                Ui.OnDialog<RoleEditorForm>(editor =>
                {
                    name = Ui.Find<Control>(editor, "uTxtRoleName").Text;
                    renamable = Ui.Find<Control>(editor, "uTxtRoleName").Enabled;
                    access = Ui.Find<UltraOptionSet>(editor, "uOptAccessType").Value;
                    UltraGrid rights = Ui.Find<UltraGrid>(editor, "ugAccessPermission");
                    UltraGridRow customers = RowWith(rights, "Name", "Customer Management");
                    loadedRights = string.Join(",", new[] { "IsView", "IsAdd", "IsEdit", "IsDelete", "IsPrint" }.Select(k => customers.Cells[k].Value));
                    // IsAdd was true, so this click clears it; IsEdit was false, so this click
                    // sets it.
                    ClickCell(rights, customers, "IsAdd");
                    ClickCell(rights, customers, "IsEdit");
                    Ui.Click(editor, "uBtnSave");
                });
                Ui.Click(roles, "uBtnEdit");
                Assert.Equal("Role " + tag, name);
                // A role of the user's own, not a system-defined one, may be renamed.
                Assert.True(renamable);
                Assert.Equal(2, access);
                Assert.Equal("True,True,False,False,False", loadedRights);
                right = RoleService.GetById(saved.ID).selradex_role_menu_priviledge.Single(r => r.MenuID == customerMenu);
                Assert.Equal(new bool?[] { true, false, true, false, false }, new[] { right.IsView, right.IsAdd, right.IsEdit, right.IsDelete, right.IsPrint });

                SelectRow(list, RowWith(list, "Role", "Role " + tag));
                Ui.Click(roles, "uBtnDelete");
                // A deleted role stays listed, painted red.
                Assert.Equal(Color.Red, RowWith(list, "Role", "Role " + tag).CellAppearance.BackColor);
                // The blank save's refusal comes first, then the Add, the Edit and the delete.
                Assert.Equal(new[] { "Information does not save due to error.", "Information saved successfully.", "Information saved successfully.",
                    "Information deleted successfully" }, Ui.Messages);
            });
        }

        // ---------------------------------------------------------------- Customer Management

        [Fact]
        public void A_customer_added_through_the_editor_loads_back_its_place_hold_reason_and_ledgers()
        {
            Ui.Run(() =>
            {
                string tag = Tag();
                // NewPlace supplies a state with one district and one location, an inventory in
                // that state, and a junior who works from it.
                Place place = NewPlace(tag);
                CustomerViewForm customers = Ui.Open<CustomerViewForm>(Ui.SignIn(), "Customer Management");

                Dictionary<string, object> defaulted = new Dictionary<string, object>();
                Ui.OnDialog<CustomerEditorForm>(editor =>
                {
                    // The junior executive brings his inventory and its state; district then location follow.
                    Ui.Find<UltraComboEditor>(editor, "uCmbJuniorExecutive").Value = place.Junior;
                    // Read just after the junior is chosen, these show that inventory and state
                    // were filled from him.
                    defaulted["inventory"] = Ui.Find<UltraComboEditor>(editor, "uCmbInventory").Value;
                    defaulted["state"] = Ui.Find<UltraComboEditor>(editor, "uCmbState").Value;
                    UltraComboEditor district = Ui.Find<UltraComboEditor>(editor, "uCmbDistrict");
                    // The district list is captured before a choice is made, so it shows only the
                    // new state's district behind the placeholder.
                    defaulted["districts"] = string.Join(",", ((List<selradex_district_master>)district.DataSource).Select(d => d.Name));
                    district.Value = place.District;
                    UltraComboEditor location = Ui.Find<UltraComboEditor>(editor, "uCmbLocation");
                    // After the district is set, the location list holds that district's one
                    // location.
                    defaulted["locations"] = string.Join(",", ((List<selradex_location_master>)location.DataSource).Select(l => l.Name));
                    location.Value = place.Location;
                    Ui.Find<Control>(editor, "uTxtName").Text = "Customer " + tag;
                    Ui.Find<Control>(editor, "uTxtMobileNo").Text = "9700000001";
                    Ui.Find<Control>(editor, "uTxtAddress").Text = "1 Market Road";
                    Ui.Find<UltraCheckEditor>(editor, "uChkCanHold").Checked = true;
                    // 'Others' is the reason that takes free text; it is stored as 'Others: '
                    // followed by the text.
                    Ui.Find<UltraOptionSet>(editor, "uOptReason").Value = "Others";
                    Ui.Find<Control>(editor, "uTxtReason").Text = "awaiting stock";
                    // Ticking PESTICIDES creates a ledger named after the customer with a '-P'
                    // suffix.
                    Ledger(editor, "PESTICIDES").CheckState = CheckState.Checked;
                    Ui.Click(editor, "uBtnSave");
                });
                Ui.Click(customers, "uBtnAdd");

                Assert.Equal(new[] { "Information saved successfully." }, Ui.Messages);
                Assert.Equal(place.Inventory, defaulted["inventory"]);
                Assert.Equal(place.State, defaulted["state"]);
                Assert.Equal("-- Please Select --,District " + tag, defaulted["districts"]);
                Assert.Equal("-- Please Select --,Location " + tag, defaulted["locations"]);
                UltraGrid list = Ui.Find<UltraGrid>(customers, "ugResult");
                UltraGridRow listed = RowWith(list, "Name", "Customer " + tag);
                selradex_customer_master saved = CustomerService.GetById((long)listed.Cells["ID"].Value);
                // The choice and its text are joined into one stored string.
                Assert.Equal("Others: awaiting stock", saved.LastOnHoldReason);
                // All three IDs are nullable on the row and must hold values here.
                Assert.Equal(new[] { place.Location, place.Inventory, place.Junior }, new[] { saved.LocationID, saved.InventoryID, saved.JuniorRepresentativeID }.Select(v => v.Value));
                Assert.Equal(new[] { "PESTICIDES=Customer " + tag + "-P" }, saved.selradex_customer_ledger_master.Select(l => l.TypeName + "=" + l.Name));

                Ui.Find<Control>(customers, "uTxtSearch").Text = "customer " + tag;
                Ui.Click(customers, "uBtnFind");
                Assert.Equal(new[] { "Customer " + tag }, DataRows(list).Select(r => r.Cells["Name"].Value));

                Dictionary<string, object> loaded = new Dictionary<string, object>();
                SelectRow(list, DataRows(list).Single());
                Ui.OnDialog<CustomerEditorForm>(editor =>
                {
                    foreach (string combo in new[] { "uCmbJuniorExecutive", "uCmbInventory", "uCmbState", "uCmbDistrict", "uCmbLocation" })
                        loaded[combo] = Ui.Find<UltraComboEditor>(editor, combo).Value;
                    loaded["address"] = Ui.Find<Control>(editor, "uTxtAddress").Text;
                    loaded["hold"] = Ui.Find<UltraCheckEditor>(editor, "uChkCanHold").Checked;
                    loaded["reason"] = Ui.Find<UltraOptionSet>(editor, "uOptReason").Value;
                    loaded["text"] = Ui.Find<Control>(editor, "uTxtReason").Text;
                    // CheckedItems lists the ledger types ticked when the editor loaded the
                    // customer.
                    loaded["ledgers"] = string.Join(",", Ui.Find<UltraListView>(editor, "uLvLedgers").CheckedItems.Select(i => i.Text));
                    loaded["reset"] = Ui.Find<Control>(editor, "uBtnReset").Visible;
                    // The values are only read, so Close ends the dialog without saving.
                    Ui.Click(editor, "uBtnClose");
                });
                Ui.Click(customers, "uBtnEdit");
                Assert.Equal(new object[] { place.Junior, place.Inventory, place.State, place.District, place.Location },
                    new[] { "uCmbJuniorExecutive", "uCmbInventory", "uCmbState", "uCmbDistrict", "uCmbLocation" }.Select(c => loaded[c]));
                Assert.Equal("1 Market Road", loaded["address"]);
                Assert.Equal(true, loaded["hold"]);
                Assert.Equal("Others", loaded["reason"]);
                Assert.Equal("awaiting stock", loaded["text"]);
                Assert.Equal("PESTICIDES", loaded["ledgers"]);
                // Reset is visible when an existing customer is edited.
                Assert.Equal(true, loaded["reset"]);
            });
        }

        [Fact]
        public void Each_hold_reason_is_loaded_back_as_it_was_saved()
        {
            Ui.Run(() =>
            {
                string tag = Tag();
                Place place = NewPlace(tag);
                // Allowed to hold, with no reason stored.
                selradex_customer_master customer = CustomerService.Save("Holder " + tag, "9700000002", "", place.Inventory, place.Location,
                    place.Junior, null, true, null, "", new Dictionary<string, string>());
                CustomerViewForm customers = Ui.Open<CustomerViewForm>(Ui.SignIn(), "Customer Management");
                UltraGrid list = Ui.Find<UltraGrid>(customers, "ugResult");

                List<string> stored = new List<string>(), loaded = new List<string>();
                SelectRow(list, RowWith(list, "ID", customer.ID));
                Ui.OnDialog<CustomerEditorForm>(editor =>
                {
                    // The first load shows the hold tick with an empty reason, since no reason was
                    // stored.
                    loaded.Add(Ui.Find<UltraCheckEditor>(editor, "uChkCanHold").Checked + "|" + Ui.Find<UltraOptionSet>(editor, "uOptReason").Value);
                    Ui.Click(editor, "uBtnClose");
                });
                Ui.Click(customers, "uBtnEdit");
                // Four saves cover the reasons: the two fixed ones with no text, then 'Others'
                // twice. The last text holds its own colon, so 'Others: due: 15 days' must load
                // back as 'Others' and 'due: 15 days'.
                foreach (string[] reason in new[] { new[] { "Outstanding", "" }, new[] { "Papers Not Clear", "" }, new[] { "Others", "no GST papers" }, new[] { "Others", "due: 15 days" } })
                {
                    // The row is selected again before every Edit, because Edit acts on the
                    // selected row.
                    SelectRow(list, RowWith(list, "ID", customer.ID));
                    Ui.OnDialog<CustomerEditorForm>(editor =>
                    {
                        Ui.Find<UltraCheckEditor>(editor, "uChkCanHold").Checked = true;
                        Ui.Find<UltraOptionSet>(editor, "uOptReason").Value = reason[0];
                        Ui.Find<Control>(editor, "uTxtReason").Text = reason[1];
                        Ui.Click(editor, "uBtnSave");
                    });
                    Ui.Click(customers, "uBtnEdit");
                    // The stored string is read after each save, before the next load.
                    stored.Add(CustomerService.GetById(customer.ID).LastOnHoldReason);

                    SelectRow(list, RowWith(list, "ID", customer.ID));
                    Ui.OnDialog<CustomerEditorForm>(editor =>
                    {
                        loaded.Add(Ui.Find<UltraOptionSet>(editor, "uOptReason").Value + "|" + Ui.Find<Control>(editor, "uTxtReason").Text
                            + "|" + Ui.Find<Control>(editor, "uTxtReason").Enabled);
                        Ui.Click(editor, "uBtnClose");
                    });
                    Ui.Click(customers, "uBtnEdit");
                }

                Assert.Equal(new[] { "Outstanding", "Papers Not Clear", "Others: no GST papers", "Others: due: 15 days" }, stored);
                // The edits are recorded against user 1.
                Assert.Equal(1L, CustomerService.GetById(customer.ID).ModifiedBy);
                // There are five loads: one before any save and one after each of the four saves.
                Assert.Equal(new[] { "True|", "Outstanding||False", "Papers Not Clear||False", "Others|no GST papers|True", "Others|due: 15 days|True" }, loaded);
                Assert.Equal(Enumerable.Repeat("Information saved successfully.", 4), Ui.Messages);
            });
        }

        [Fact]
        public void Ledgers_follow_the_ticks_and_the_customer_name_on_edit()
        {
            Ui.Run(() =>
            {
                string tag = Tag();
                Place place = NewPlace(tag);
                // The customer starts with one PESTICIDES ledger that carries the '-P' suffix.
                selradex_customer_master customer = CustomerService.Save("Ledgered " + tag, "9700000003", "", place.Inventory, place.Location,
                    place.Junior, null, false, null, "", new Dictionary<string, string> { { "PESTICIDES", "Ledgered " + tag + "-P" } });
                CustomerViewForm customers = Ui.Open<CustomerViewForm>(Ui.SignIn(), "Customer Management");
                UltraGrid list = Ui.Find<UltraGrid>(customers, "ugResult");

                SelectRow(list, RowWith(list, "ID", customer.ID));
                Ui.OnDialog<CustomerEditorForm>(editor =>
                {
                    Ui.Find<Control>(editor, "uTxtName").Text = "Renamed " + tag;
                    // Unticking PESTICIDES removes that ledger, and ticking NON PESTICIDES adds
                    // one under the new name with '-NP'.
                    Ledger(editor, "PESTICIDES").CheckState = CheckState.Unchecked;
                    Ledger(editor, "NON PESTICIDES").CheckState = CheckState.Checked;
                    Ui.Click(editor, "uBtnSave");
                });
                Ui.Click(customers, "uBtnEdit");
                Assert.Equal(new[] { "NON PESTICIDES=Renamed " + tag + "-NP" },
                    CustomerService.GetById(customer.ID).selradex_customer_ledger_master.Select(l => l.TypeName + "=" + l.Name));

                // Both ticked: the one kept is renamed, the new one added.
                SelectRow(list, RowWith(list, "ID", customer.ID));
                Ui.OnDialog<CustomerEditorForm>(editor =>
                {
                    Ui.Find<Control>(editor, "uTxtName").Text = "Final " + tag;
                    // NON PESTICIDES comes back ticked from the load, so only PESTICIDES needs
                    // ticking here.
                    Ledger(editor, "PESTICIDES").CheckState = CheckState.Checked;
                    Ui.Click(editor, "uBtnSave");
                });
                Ui.Click(customers, "uBtnEdit");
                Assert.Equal(new[] { "NON PESTICIDES=Final " + tag + "-NP", "PESTICIDES=Final " + tag + "-P" },
                    CustomerService.GetById(customer.ID).selradex_customer_ledger_master.Select(l => l.TypeName + "=" + l.Name).OrderBy(n => n));
                Assert.Equal(new[] { "Information saved successfully.", "Information saved successfully." }, Ui.Messages);
            });
        }

        [Fact]
        public void The_customer_editor_warns_for_each_missing_choice_a_hold_without_reason_and_a_name_already_used()
        {
            Ui.Run(() =>
            {
                string tag = Tag();
                Place place = NewPlace(tag);
                // This saved customer is the name the editor must refuse at the end.
                CustomerService.Save("Taken " + tag, "9700000007", "", place.Inventory, place.Location, place.Junior, null, false, null, "",
                    new Dictionary<string, string>());
                CustomerViewForm customers = Ui.Open<CustomerViewForm>(Ui.SignIn(), "Customer Management");

                Ui.OnDialog<CustomerEditorForm>(editor =>
                {
                    // Each Save warns about the next gap in turn: name, junior, location, hold
                    // reason and then the duplicate name.
                    Ui.Click(editor, "uBtnSave");
                    // This name differs from the saved one only in case, and it is still caught as
                    // a duplicate once every other check passes.
                    Ui.Find<Control>(editor, "uTxtName").Text = "TAKEN " + tag;
                    Ui.Click(editor, "uBtnSave");
                    // A junior with an inventory fills inventory and state; the location is still wanted.
                    Ui.Find<UltraComboEditor>(editor, "uCmbJuniorExecutive").Value = place.Junior;
                    Ui.Click(editor, "uBtnSave");
                    Ui.Find<UltraComboEditor>(editor, "uCmbDistrict").Value = place.District;
                    Ui.Find<UltraComboEditor>(editor, "uCmbLocation").Value = place.Location;
                    // Holding with no reason chosen gives the reason warning; unticking hold then
                    // lets the save reach the name check.
                    Ui.Find<UltraCheckEditor>(editor, "uChkCanHold").Checked = true;
                    Ui.Click(editor, "uBtnSave");
                    Ui.Find<UltraCheckEditor>(editor, "uChkCanHold").Checked = false;
                    Ui.Click(editor, "uBtnSave");
                    Ui.Click(editor, "uBtnClose");
                });
                Ui.Click(customers, "uBtnAdd");

                Assert.Equal(new[]
                {
                    "Please enter customer name.", "Please select junior executive.", "Please select location.", "Please select reason.",
                    "Information already exists."
                }, Ui.Messages);
            });
        }

        [Fact]
        public void Delete_restores_an_inactive_customer_and_reset_location_clears_its_position()
        {
            Ui.Run(() =>
            {
                string tag = Tag();
                Place place = NewPlace(tag);
                selradex_customer_master customer = CustomerService.Save("Placed " + tag, "9700000004", "", place.Inventory, place.Location,
                    place.Junior, null, false, null, "", new Dictionary<string, string>());
                using (SELRADEXEntities db = new SELRADEXEntities())
                {
                    selradex_customer_master row = db.selradex_customer_master.Single(c => c.ID == customer.ID);
                    // The coordinates are written directly so that Reset has a position to clear.
                    row.Latitude = 19.07m;
                    row.Longitude = 72.87m;
                    db.SaveChanges();
                }
                CustomerViewForm customers = Ui.Open<CustomerViewForm>(Ui.SignIn(), "Customer Management");
                UltraGrid list = Ui.Find<UltraGrid>(customers, "ugResult");
                // The Delete button is kept so its caption can be read; the caption follows the
                // state of the clicked row.
                Control delete = Ui.Find<Control>(customers, "uBtnDelete");

                SelectRow(list, RowWith(list, "ID", customer.ID));
                Ui.OnDialog<CustomerEditorForm>(editor => Ui.Click(editor, "uBtnReset"));
                Ui.Click(customers, "uBtnEdit");
                selradex_customer_master reset = CustomerService.GetById(customer.ID);
                Assert.Null(reset.Latitude);
                Assert.Null(reset.Longitude);

                SelectRow(list, RowWith(list, "ID", customer.ID));
                // Delete on an active customer sets IsActive to false and paints the row red.
                Ui.Click(customers, "uBtnDelete");
                Assert.False(CustomerService.GetById(customer.ID).IsActive);
                Assert.Equal(Color.Red, RowWith(list, "ID", customer.ID).CellAppearance.BackColor);
                // Clicking a cell of the inactive row switches the button caption to Restore.
                ClickCell(list, RowWith(list, "ID", customer.ID), "Name");
                Assert.Equal("Restore", delete.Text);

                SelectRow(list, RowWith(list, "ID", customer.ID));
                // The same button now restores the customer, and it reports the same delete
                // message.
                Ui.Click(customers, "uBtnDelete");
                Assert.True(CustomerService.GetById(customer.ID).IsActive);
                ClickCell(list, RowWith(list, "ID", customer.ID), "Name");
                Assert.Equal("Delete", delete.Text);
                Assert.Equal(new[] { "Location reset successfully.", "Information deleted successfully", "Information deleted successfully" }, Ui.Messages);
            });
        }

        // ---------------------------------------------------------------- Retailer Management

        [Fact]
        public void A_retailer_added_through_the_editor_is_grouped_by_customer_loads_back_and_is_deleted()
        {
            Ui.Run(() =>
            {
                string tag = Tag();
                Place place = NewPlace(tag);
                selradex_customer_master customer = CustomerService.Save("Dealer " + tag, "9700000005", "", place.Inventory, place.Location,
                    place.Junior, null, false, null, "", new Dictionary<string, string>());
                // '96' plus a random eight-digit number, 10000000 to 99999998, gives a ten-digit
                // mobile that other rows are unlikely to use.
                string mobile = "96" + new Random().Next(10000000, 99999999);
                RetailerViewForm retailers = Ui.Open<RetailerViewForm>(Ui.SignIn(), "Retailer Management");
                string[] fields = { "uTxtName", "uTxtMobileNo", "uTxtWhatsAppNo", "uTxtShopName", "uTxtShopLocation", "uTxtMarketName", "uTxtBlockName", "uTxtDistrictName", "uTxtPIN" };
                string[] values = { "Retailer " + tag, mobile, "9500000001", "Shop " + tag, "Main Street", "Old Market", "Block 4", "Pune", "411001" };

                Ui.OnDialog<RetailerEditorForm>(editor =>
                {
                    Ui.Find<UltraComboEditor>(editor, "uCmbCustomer").Value = customer.ID;
                    Ui.Find<UltraComboEditor>(editor, "uCmbJuniorExecutive").Value = place.Junior;
                    for (int i = 0; i < fields.Length; i++)
                        Ui.Find<Control>(editor, fields[i]).Text = values[i];
                    Ui.Click(editor, "uBtnSave");
                });
                Ui.Click(retailers, "uBtnAdd");

                UltraGrid list = Ui.Find<UltraGrid>(retailers, "ugResult");
                UltraGridRow listed = RowWith(list, "Name", "Retailer " + tag);
                Assert.Equal("Dealer " + tag, listed.Cells["Customer"].Value);
                // The data row sits under its customer group and must be shown in the view, not
                // hidden.
                Assert.True(ViewRow(list, listed).Visible);

                Ui.Find<Control>(retailers, "uTxtSearch").Text = "retailer " + tag;
                Ui.Click(retailers, "uBtnFind");
                Assert.Equal(new[] { "Retailer " + tag }, DataRows(list).Select(r => r.Cells["Name"].Value));

                // Edit loads every field back, and saves with its own mobile number.
                List<string> loaded = null;
                object loadedCustomer = null, loadedJunior = null;
                SelectRow(list, DataRows(list).Single());
                Ui.OnDialog<RetailerEditorForm>(editor =>
                {
                    // All nine boxes are read in the same order as values, so the two lists
                    // compare directly.
                    loaded = fields.Select(f => Ui.Find<Control>(editor, f).Text).ToList();
                    loadedCustomer = Ui.Find<UltraComboEditor>(editor, "uCmbCustomer").Value;
                    loadedJunior = Ui.Find<UltraComboEditor>(editor, "uCmbJuniorExecutive").Value;
                    Ui.Find<Control>(editor, "uTxtShopName").Text = "New Shop " + tag;
                    Ui.Click(editor, "uBtnSave");
                });
                Ui.Click(retailers, "uBtnEdit");
                Assert.Equal(values, loaded);
                Assert.Equal(customer.ID, loadedCustomer);
                Assert.Equal(place.Junior, loadedJunior);
                // The listed row still holds this retailer's ID, so the service read shows the new
                // shop name was saved.
                Assert.Equal("New Shop " + tag, RetailerService.GetById((long)listed.Cells["ID"].Value).ShopName);

                SelectRow(list, RowWith(list, "Name", "Retailer " + tag));
                Ui.Click(retailers, "uBtnDelete");
                Assert.Equal(Color.Red, RowWith(list, "Name", "Retailer " + tag).CellAppearance.BackColor);
                Assert.Equal(new[] { "Information saved successfully.", "Information saved successfully.", "Information deleted successfully" }, Ui.Messages);
            });
        }

        [Fact]
        public void A_retailer_mobile_number_in_use_is_refused_and_reset_location_clears_the_position()
        {
            Ui.Run(() =>
            {
                string tag = Tag();
                Place place = NewPlace(tag);
                selradex_customer_master customer = CustomerService.Save("Dealer " + tag, "9700000006", "", place.Inventory, place.Location,
                    place.Junior, null, false, null, "", new Dictionary<string, string>());
                // The '95' prefix keeps this test's numbers apart from the '96' numbers of the
                // test above.
                string mobile = "95" + new Random().Next(10000000, 99999999);
                selradex_retailer_master first = RetailerService.Save("First " + tag, mobile, "", "Shop", "Street", "Market", "Block", "Pune", "411001",
                    place.Junior, customer.ID);
                using (SELRADEXEntities db = new SELRADEXEntities())
                {
                    db.selradex_retailer_master.Single(r => r.ID == first.ID).Latitude = 18.52m;
                    db.SaveChanges();
                }
                RetailerViewForm retailers = Ui.Open<RetailerViewForm>(Ui.SignIn(), "Retailer Management");

                Ui.OnDialog<RetailerEditorForm>(editor =>
                {
                    Ui.Find<UltraComboEditor>(editor, "uCmbCustomer").Value = customer.ID;
                    Ui.Find<UltraComboEditor>(editor, "uCmbJuniorExecutive").Value = place.Junior;
                    string[] fields = { "uTxtName", "uTxtMobileNo", "uTxtShopName", "uTxtShopLocation", "uTxtMarketName", "uTxtBlockName", "uTxtDistrictName", "uTxtPIN" };
                    // The same mobile wrapped in spaces must still be refused, so it counts as in
                    // use.
                    string[] values = { "Second " + tag, " " + mobile + " ", "Shop", "Street", "Market", "Block", "Pune", "411001" };
                    for (int i = 0; i < fields.Length; i++)
                        Ui.Find<Control>(editor, fields[i]).Text = values[i];
                    Ui.Click(editor, "uBtnSave");
                    // Close ends the dialog after the refused save.
                    Ui.Click(editor, "uBtnClose");
                });
                Ui.Click(retailers, "uBtnAdd");

                UltraGrid list = Ui.Find<UltraGrid>(retailers, "ugResult");
                SelectRow(list, RowWith(list, "ID", first.ID));
                // Reset alone clears the stored latitude; no Save is clicked.
                Ui.OnDialog<RetailerEditorForm>(editor => Ui.Click(editor, "uBtnReset"));
                Ui.Click(retailers, "uBtnEdit");

                Assert.Null(RetailerService.GetById(first.ID).Latitude);
                // The refused retailer was never written.
                Assert.DoesNotContain(RetailerService.GetAll(), r => r.Name == "Second " + tag);
                Assert.Equal(new[] { "Information already exists.", "Location reset successfully." }, Ui.Messages);
            });
        }

        // ---------------------------------------------------------------- helpers

        private static string Tag()
        {
            // The first eight hex digits of a GUID without dashes, such as 'a1b2c3d4', which keep
            // each test's names, logins and emails apart.
            return Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static selradex_inventory_master NewInventory(string tag)
        {
            // Each inventory gets its own new state, coded 'S' plus the tag; the 1 and the empty
            // strings fill the inventory's other arguments.
            selradex_state_master state = StateService.Save("S" + tag, "State " + tag);
            return InventoryService.Save("Inventory " + tag, 1, state.ID, "", "", "", "", "", "", "", "", "", "", "");
        }

        /// <summary>A state with one district and location, an inventory in it, and a junior executive who works from it.</summary>
        private class Place
        {
            /// <summary>
            /// IDs of the rows NewPlace creates, so tests can put them in combos and pass them to
            /// saves.
            /// </summary>
            public long State, District, Location, Inventory, Junior;
        }

        private static Place NewPlace(string tag)
        {
            selradex_inventory_master inventory = NewInventory(tag);
            selradex_district_master district = DistrictService.Save(inventory.StateID.Value, "District " + tag);
            selradex_location_master location = LocationService.Save(inventory.StateID.Value, district.ID, "Location " + tag);
            // The senior has no manager and the junior reports to him. Both work from the new
            // inventory, which is what lets choosing the junior fill inventory and state in the
            // customer editor.
            selradex_employee_master senior = NewEmployee("Senior " + tag, 2, null, inventory.ID);
            selradex_employee_master junior = NewEmployee("Junior " + tag, 3, senior.ID, inventory.ID);
            return new Place { State = inventory.StateID.Value, District = district.ID, Location = location.ID, Inventory = inventory.ID, Junior = junior.ID };
        }

        private static UltraListViewItem Ledger(CustomerEditorForm editor, string type)
        {
            // Single fails if the ledger list lacks the type or holds it twice.
            return Ui.Find<UltraListView>(editor, "uLvLedgers").Items.Single(i => i.Text == type);
        }

        private static selradex_employee_master NewEmployee(string name, int type, long? reportingTo, long inventory)
        {
            // Helper employees share one mobile and email and have an empty login and password;
            // only the name, type, manager and inventory vary.
            return EmployeeService.Save(name, "9800000000", "e@example.com", false, false, false, type, "", "", 1,
                new[] { inventory }, reportingTo, new List<MenuAccess>());
        }

        private static List<UltraGridRow> DataRows(UltraGrid grid)
        {
            // The grid holds a DataGridView whose rows carry their UltraGridRow in Tag. Rows with
            // child bands, such as the customer groups of the retailer list, are left out, so only
            // data rows remain.
            return grid.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>()
                .Select(r => (UltraGridRow)r.Tag).Where(r => r.ChildBands == null).ToList();
        }

        private static UltraGridRow RowWith(UltraGrid grid, string key, object value)
        {
            // Equals(object, object) compares boxed values, so the value's type must match the
            // cell's: a long ID against a long cell, not an int.
            return DataRows(grid).Single(r => Equals(r.Cells[key].Value, value));
        }

        private static DataGridViewRow ViewRow(UltraGrid grid, UltraGridRow row)
        {
            // Matches by reference to the UltraGridRow stored in each view row's Tag.
            return grid.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Single(r => r.Tag == row);
        }

        private static void SelectRow(UltraGrid grid, UltraGridRow row)
        {
            DataGridView view = grid.Controls.OfType<DataGridView>().Single();
            // Clearing the selection first leaves exactly one selected row, the one the screen's
            // buttons then act on.
            view.ClearSelection();
            ViewRow(grid, row).Selected = true;
        }

        /// <summary>A user's click on a cell: the view raises CellClick, which the grid turns into ClickCell.</summary>
        private static void ClickCell(UltraGrid grid, UltraGridRow row, string key)
        {
            DataGridView view = grid.Controls.OfType<DataGridView>().Single();
            // OnCellClick is protected, so it is reached by reflection. It is given the column
            // index found from the key and the row's index in the view.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(view, new object[] { new DataGridViewCellEventArgs(view.Columns[key].Index, ViewRow(grid, row).Index) });
        }
    }
}
