/*
 * Drives each master-data screen the way a user would, then checks the result both in the grid and
 * through the matching service. A test typically makes its prerequisite rows through the services
 * before Ui.Run, opens the view screen, and fills its editor through Editor or Edit. It then reads
 * the stored record by its unique name, edits it, and finishes with FindAndDelete. Test values are
 * unique through Unique and FreeStateCode, so rows left by earlier runs do not clash with them.
 * Grid helpers read the DataGridView found among the UltraGrid's child controls. Each of its rows
 * carries an UltraGridRow in Tag, and a row whose Cells is null is a group row. The assertions
 * expect Ui.Messages to hold the exact sequence of texts shown so far in the test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using SELRADEX.ServerData;
using SELRADEX.Services;
using Xunit;

namespace Administration.Tests
{
    /// <summary>
    /// Financial years, states, districts, locations, inventories, vendors, units, packing sizes
    /// and product categories, through their screens as a user reaches them from the menu.
    /// </summary>
    public class MasterDataTests
    {
        /// <summary>
        /// These are compared by exact string equality against Ui.Messages, so punctuation counts:
        /// Deleted has no closing full stop, while Saved and Exists do.
        /// </summary>
        private const string Saved = "Information saved successfully.";
        private const string Deleted = "Information deleted successfully";
        private const string Exists = "Information already exists.";

        /// <summary>
        /// The driver makes the tests' database afresh when it is first used, which must come
        /// before the data that a test makes.
        /// </summary>
        public MasterDataTests()
        {
            // The run's database is made afresh when Ui is first used: before this test puts its data in.
            RuntimeHelpers.RunClassConstructor(typeof(Ui).TypeHandle);
        }

        /// <summary>
        /// Under the en-IN culture, whose date separator is "-": the editor writes the dates so.
        /// </summary>
        [Fact]
        public void Financial_year_add_proposes_the_year_after_the_last_then_find_and_delete()
        {
            // Used both to build the expected strings and as the thread culture while the screen
            // runs, so that both sides format dates with the same separator.
            CultureInfo india = new CultureInfo("en-IN");
            selradex_financial_year_master last = FinancialYearService.GetLast();
            DateTime today = DateTime.Today;
            // The expected new year starts one year after the last stored start. With none stored,
            // it is April 1 of the year in progress: a February day in year Y gives April 1 of
            // Y-1, and a May day gives April 1 of Y.
            DateTime start = last != null ? last.StartDate.Value.AddYears(1) : new DateTime(today.Month >= 4 ? today.Year : today.Year - 1, 4, 1);
            // For a start in year Y this is "Y-(Y+1)". The full four-digit form is what YearRange
            // is matched against below.
            string range = start.Year + "-" + (start.Year + 1);
            Ui.Run(() =>
            {
                // The thread's culture is swapped only for the lambda's duration and restored in
                // finally, so later code on the same thread is not left under en-IN.
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = india;
                try
                {
                    Form view = Ui.Open<FinancialYearViewForm>(Ui.SignIn(), "Financial Year");
                    // Assigned inside the editor callback and read after Editor returns.
                    string proposed = null;
                    Editor<FinancialYearEditorForm>(view, "uBtnAdd", f =>
                    {
                        // The four boxes are read before Save, so this holds what the editor
                        // proposed on opening rather than anything typed.
                        proposed = string.Join(" ", new[] { "uTxtStartDate", "uTxtEndDate", "uTxtYearRange", "uTxtYearRangeShort" }.Select(n => Ui.Find<Control>(f, n).Text));
                        Ui.Click(f, "uBtnSave");
                    });
                    // End date is start plus one year minus one day, for example April 1 to March
                    // 31. The short range is the two-digit start year, a dash, and the two-digit
                    // year after.
                    Assert.Equal(string.Format(india, "{0:dd/MM/yyyy} {1:dd/MM/yyyy} {2} {0:yy}-{3:yy}", start, start.AddYears(1).AddDays(-1), range, start.AddYears(1)), proposed);
                    // Filtering on IsActive skips years with this range that were deleted in
                    // earlier runs. Single throws if none or more than one is still active.
                    selradex_financial_year_master year = FinancialYearService.GetAll().Single(r => r.YearRange == range && r.IsActive);
                    Assert.Equal(start, year.StartDate);
                    Assert.Equal(string.Format(india, "{0:dd/MM/yyyy} - {1:dd/MM/yyyy}", start, year.EndDate), Row(view, year.ID).Cells["DateRange"].Value);

                    // The search text drops the century digits, for example "Y-(Y+1)" loses its
                    // first two characters. It still has to match the row.
                    Find(view, range.Substring(2));
                    Assert.All(Rows(view), r => Assert.Contains(range.Substring(2), (string)r.Cells["YearRange"].Value));
                    Delete(view, year.ID);
                    // Only these two messages may have appeared in the whole flow, so any warning
                    // during save or delete fails here.
                    Assert.Equal(new[] { Saved, Deleted }, Ui.Messages);
                    Assert.False(FinancialYearService.GetAll().Single(r => r.ID == year.ID).IsActive);
                    // ViewRow must still find the row after delete, so the row stays in the grid,
                    // painted red, rather than being removed.
                    Assert.Equal(Color.Red, ViewRow(view, year.ID).DefaultCellStyle.BackColor);
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = culture;
                }
            });
        }

        /// <summary>
        /// Add, rename, then remove a state, checking the code and the name.
        /// </summary>
        [Fact]
        public void State_add_edit_find_and_delete()
        {
            string code = FreeStateCode(), name = Unique("State");
            Ui.Run(() =>
            {
                Form view = Ui.Open<StateViewForm>(Ui.SignIn(), "State Management");
                // Fill types the code and name, then clicks Save on the editor that uBtnAdd
                // opened.
                Editor<StateEditorForm>(view, "uBtnAdd", f => Fill(f, "uBtnSave", "uTxtCode", code, "uTxtStateName", name));
                // The unique name makes this Single safe against rows from earlier runs.
                long id = StateService.GetAll().Single(r => r.Name == name).ID;
                Assert.Equal(code, StateService.GetById(id).Code);

                Edit<StateEditorForm>(view, id, f =>
                {
                    Assert.Equal(code + " " + name, Ui.Find<Control>(f, "uTxtCode").Text + " " + Ui.Find<Control>(f, "uTxtStateName").Text);
                    Fill(f, "uBtnSave", "uTxtStateName", name + " Renamed");
                });
                Assert.Equal(name + " Renamed", Row(view, id).Cells["Name"].Value);
                // FindAndDelete searches by the original name. Its first part is still a prefix of
                // the renamed name, so the row is found.
                FindAndDelete(view, name, id, () => StateService.GetById(id).IsActive);
            });
        }

        /// <summary>
        /// A district is added under one state, then moved to another, with the grid grouping
        /// checked.
        /// </summary>
        [Fact]
        public void District_add_edit_find_and_delete_grouped_by_state()
        {
            // Both states are saved before the screen opens, so both are present when the editor's
            // state combo is filled. Each FreeStateCode call comes after the previous Save, so the
            // two codes differ.
            selradex_state_master state = StateService.Save(FreeStateCode(), Unique("State")), other = StateService.Save(FreeStateCode(), Unique("State"));
            string name = Unique("District");
            Ui.Run(() =>
            {
                Form view = Ui.Open<DistrictViewForm>(Ui.SignIn(), "District Management");
                Editor<DistrictEditorForm>(view, "uBtnAdd", f =>
                {
                    // The combo's Value is the state ID, not its displayed name.
                    Ui.Find<UltraComboEditor>(f, "uCmbState").Value = state.ID;
                    Fill(f, "uBtnSave", "uTxtDistrict", name);
                });
                selradex_district_master district = DistrictService.GetAll().Single(r => r.Name == name);
                Assert.Equal(state.ID, district.StateID);
                // Every data row in the group around the new district shows the same state, so the
                // grid groups by state.
                Assert.Equal(new[] { state.Name }, Group(view, district.ID).Select(r => r.Cells["State"].Value).Distinct());

                Edit<DistrictEditorForm>(view, district.ID, f =>
                {
                    Assert.Equal(state.ID, Ui.Find<UltraComboEditor>(f, "uCmbState").Value);
                    Assert.Equal(name, Ui.Find<Control>(f, "uTxtDistrict").Text);
                    // Only the state changes here. The name box keeps the loaded text.
                    Ui.Find<UltraComboEditor>(f, "uCmbState").Value = other.ID;
                    Ui.Click(f, "uBtnSave");
                });
                Assert.Equal(other.Name, Row(view, district.ID).Cells["State"].Value);
                FindAndDelete(view, name, district.ID, () => DistrictService.GetById(district.ID).IsActive);
            });
        }

        /// <summary>
        /// Three districts are made: two under the chosen state and one under another. The third
        /// checks that the district list is filtered by state.
        /// </summary>
        [Fact]
        public void Location_add_lists_the_districts_of_the_chosen_state_and_edit_loads_them_back()
        {
            selradex_state_master state = StateService.Save(FreeStateCode(), Unique("State")), other = StateService.Save(FreeStateCode(), Unique("State"));
            selradex_district_master first = DistrictService.Save(state.ID, Unique("District")), second = DistrictService.Save(state.ID, Unique("District"));
            DistrictService.Save(other.ID, Unique("District"));
            string name = Unique("Location");
            Ui.Run(() =>
            {
                Form view = Ui.Open<LocationViewForm>(Ui.SignIn(), "Location Management");
                List<object> districts = null;
                Editor<LocationEditorForm>(view, "uBtnAdd", f =>
                {
                    Ui.Find<UltraComboEditor>(f, "uCmbState").Value = state.ID;
                    // The district list is read right after the state is set, from the ComboBox
                    // inside the combo editor, so it reflects what choosing the state loaded.
                    districts = Ui.Find<UltraComboEditor>(f, "uCmbDistrict").Controls.OfType<ComboBox>().Single().Items.Cast<Infragistics.Win.ValueListItem>().Select(i => i.DataValue).ToList();
                    Ui.Find<UltraComboEditor>(f, "uCmbDistrict").Value = second.ID;
                    Fill(f, "uBtnSave", "uTxtLocation", name);
                });
                // Expected are an entry with value 0L plus the two districts of the chosen state,
                // and not the other state's district. Both sides are sorted so order is not
                // checked. Values are boxed longs, so 0L must be a long to compare equal.
                Assert.Equal(new object[] { 0L, first.ID, second.ID }.OrderBy(v => v), districts.OrderBy(v => v));
                selradex_location_master location = LocationService.GetAll().Single(r => r.Name == name);
                // Compared as long? because the record's StateID and DistrictID are nullable.
                Assert.Equal(new long?[] { state.ID, second.ID }, new[] { location.StateID, location.DistrictID });
                Assert.Equal(new[] { second.Name }, Group(view, location.ID).Select(r => r.Cells["District"].Value).Distinct());

                Edit<LocationEditorForm>(view, location.ID, f =>
                {
                    Assert.Equal(state.ID, Ui.Find<UltraComboEditor>(f, "uCmbState").Value);
                    // Opening Edit must restore both the state and the district inside it.
                    Assert.Equal(second.ID, Ui.Find<UltraComboEditor>(f, "uCmbDistrict").Value);
                    Ui.Find<UltraComboEditor>(f, "uCmbDistrict").Value = first.ID;
                    Ui.Click(f, "uBtnSave");
                });
                Assert.Equal(first.Name, Row(view, location.ID).Cells["District"].Value);
                FindAndDelete(view, name, location.ID, () => LocationService.GetById(location.ID).IsActive);
            });
        }

        /// <summary>
        /// Every text box is filled, the save and the reload are checked, and then one field is
        /// edited.
        /// </summary>
        [Fact]
        public void Inventory_add_saves_every_field_and_edit_loads_them_back()
        {
            selradex_state_master state = StateService.Save(FreeStateCode(), Unique("State"));
            string name = Unique("Depot");
            // Each box receives its own name minus the "uTxt" prefix. For example, "uTxtCSTNo"
            // gets "CSTNo", so a value landing in the wrong field shows up.
            string[] boxes = { "uTxtAddress", "uTxtContactPerson", "uTxtContactPersonMobileNo", "uTxtCSTNo", "uTxtMVATNo", "uTxtECCNo", "uTxtCommissionerate", "uTxtRange", "uTxtRangeCode", "uTxtDivision", "uTxtPaymentTerms" };
            Ui.Run(() =>
            {
                Form view = Ui.Open<InventoryViewForm>(Ui.SignIn(), "Inventory Management");
                Editor<InventoryEditorForm>(view, "uBtnAdd", f =>
                {
                    // Type 2 is the type the grouping assertion below expects to be labelled
                    // "Depot".
                    Ui.Find<UltraComboEditor>(f, "uCmbType").Value = 2;
                    Ui.Find<UltraComboEditor>(f, "uCmbState").Value = state.ID;
                    foreach (string box in boxes) Ui.Find<Control>(f, box).Text = box.Substring(4);
                    Fill(f, "uBtnSave", "uTxtName", name);
                });
                selradex_inventory_master inventory = InventoryService.GetAll().Single(r => r.Name == name);
                // A sample of the stored fields is checked: type, state and three of the texts.
                Assert.Equal(new object[] { 2, state.ID, "Address", "CSTNo", "PaymentTerms" },
                    new object[] { inventory.InventoryTypeID, inventory.StateID, inventory.Address, inventory.CSTNo, inventory.PaymentTerms });
                Assert.Equal(new[] { "Depot" }, Group(view, inventory.ID).Select(r => r.Cells["InventoryType"].Value).Distinct());

                Edit<InventoryEditorForm>(view, inventory.ID, f =>
                {
                    // Both combos must come back with the saved type and state.
                    Assert.Equal(new object[] { 2, state.ID }, new[] { Ui.Find<UltraComboEditor>(f, "uCmbType").Value, Ui.Find<UltraComboEditor>(f, "uCmbState").Value });
                    // Every box must reload exactly the text typed into it.
                    Assert.Equal(boxes.Select(b => b.Substring(4)), boxes.Select(b => Ui.Find<Control>(f, b).Text));
                    Fill(f, "uBtnSave", "uTxtDivision", "North");
                });
                Assert.Equal("North", InventoryService.GetById(inventory.ID).Division);
                // Found rows show under their opened group.
                Find(view, name);
                // The found row is in the grid and visible after Find, even though the grid groups
                // rows.
                Assert.True(ViewRow(view, inventory.ID).Visible);
                FindAndDelete(view, name, inventory.ID, () => InventoryService.GetById(inventory.ID).IsActive);
            });
        }

        /// <summary>
        /// Two type 1 inventories and one type 2 inventory share a state. Only the type 1 ones are
        /// expected to be offered in the vendor editor.
        /// </summary>
        [Fact]
        public void Vendor_saves_the_ticked_factories_and_edit_ticks_them_again()
        {
            selradex_state_master state = StateService.Save(FreeStateCode(), Unique("State"));
            selradex_inventory_master[] factories = Enumerable.Range(0, 2).Select(i => SaveInventory(Unique("Factory"), 1, state.ID)).ToArray();
            selradex_inventory_master depot = SaveInventory(Unique("Depot"), 2, state.ID);
            string name = Unique("Vendor");
            Ui.Run(() =>
            {
                Form view = Ui.Open<VendorViewForm>(Ui.SignIn(), "Vendor Management");
                Editor<VendorEditorForm>(view, "uBtnAdd", f =>
                {
                    // The type 2 inventory must be absent from the editor's inventory grid.
                    Assert.DoesNotContain(Rows(f, "ugInventory"), r => (long)r.Cells["ID"].Value == depot.ID);
                    // Only the first factory is ticked. The assertion after saving checks that
                    // only it is linked.
                    Tick(f, factories[0].ID);
                    Fill(f, "uBtnSave", "uTxtName", name, "uTxtContactPerson", "Mr Rao", "uTxtContactNumber", "9812345678", "uTxtAddress", "Pune");
                });
                selradex_vendor_master vendor = VendorService.GetAll().Single(r => r.Name == name);
                // Links returns sorted IDs, so an exact array comparison works.
                Assert.Equal(new[] { factories[0].ID }, Links(vendor.ID));
                Assert.Equal("9812345678", Row(view, vendor.ID).Cells["ContactNo"].Value);

                Edit<VendorEditorForm>(view, vendor.ID, f =>
                {
                    // Edit must reload the ticks: the first factory ticked, the second not.
                    Assert.Equal(new[] { true, false }, factories.Select(i => (bool)Rows(f, "ugInventory").Single(r => (long)r.Cells["ID"].Value == i.ID).Cells["Check"].Value));
                    Assert.Equal("Mr Rao 9812345678 Pune", string.Join(" ", new[] { "uTxtContactPerson", "uTxtContactNumber", "uTxtAddress" }.Select(n => Ui.Find<Control>(f, n).Text)));
                    // Clicking the first factory again unticks it and ticking the second adds it,
                    // so after Save only the second remains linked.
                    Tick(f, factories[0].ID);
                    Tick(f, factories[1].ID);
                    Ui.Click(f, "uBtnSave");
                });
                Assert.Equal(new[] { factories[1].ID }, Links(vendor.ID));
                FindAndDelete(view, name, vendor.ID, () => VendorService.GetById(vendor.ID).IsActive);
            });
        }

        /// <summary>
        /// Add, change the short name, then remove a unit.
        /// </summary>
        [Fact]
        public void Unit_add_edit_find_and_delete()
        {
            string name = Unique("Unit"), shortName = Unique("u");
            Ui.Run(() =>
            {
                Form view = Ui.Open<UnitViewForm>(Ui.SignIn(), "Unit Management");
                Editor<UnitEditorForm>(view, "uBtnAdd", f => Fill(f, "uBtnSave", "uTxtName", name, "uTxtShortName", shortName));
                long id = UnitService.GetAll().Single(r => r.Name == name).ID;
                Assert.Equal(shortName, Row(view, id).Cells["ShortName"].Value);

                Edit<UnitEditorForm>(view, id, f =>
                {
                    Assert.Equal(shortName, Ui.Find<Control>(f, "uTxtShortName").Text);
                    Fill(f, "uBtnSave", "uTxtShortName", shortName + "x");
                });
                // The change is checked in the service, not only in the grid.
                Assert.Equal(shortName + "x", UnitService.GetById(id).ShortName);
                FindAndDelete(view, name, id, () => UnitService.GetById(id).IsActive);
            });
        }

        /// <summary>
        /// A packing size is added with a unit, reloaded, and moved to another unit.
        /// </summary>
        [Fact]
        public void Packing_size_add_edit_find_and_delete()
        {
            selradex_unit_master unit = UnitService.Save(Unique("Litre"), Unique("l")), other = UnitService.Save(Unique("Kilogram"), Unique("kg"));
            string name = Unique("Pack");
            Ui.Run(() =>
            {
                Form view = Ui.Open<PackingSizeViewForm>(Ui.SignIn(), "Packing Size Management");
                Editor<PackingSizeEditorForm>(view, "uBtnAdd", f =>
                {
                    Ui.Find<UltraComboEditor>(f, "uCmbUnit").Value = unit.ID;
                    // Per-case values are typed as text: an integer and a decimal.
                    Fill(f, "uBtnSave", "uTxtName", name, "uTxtUnitPerCase", "12", "uTxtQuantityPerCase", "2.5");
                });
                selradex_packingsize_master size = PackingSizeService.GetAll().Single(r => r.PackingSize == name);
                // The values are boxed, so the stored types must match exactly: an int 12 and a
                // decimal 2.5m.
                Assert.Equal(new object[] { 12, 2.5m, unit.ID }, new object[] { size.UnitPerCase, size.QuantityPerCase, size.UnitID });
                Assert.Equal(2.5m, Row(view, size.ID).Cells["QuantityPerCase"].Value);

                Edit<PackingSizeEditorForm>(view, size.ID, f =>
                {
                    // The editor shows the decimal with two places, so "2.5" comes back as "2.50".
                    Assert.Equal("12 2.50", Ui.Find<Control>(f, "uTxtUnitPerCase").Text + " " + Ui.Find<Control>(f, "uTxtQuantityPerCase").Text);
                    Assert.Equal(unit.ID, Ui.Find<UltraComboEditor>(f, "uCmbUnit").Value);
                    Ui.Find<UltraComboEditor>(f, "uCmbUnit").Value = other.ID;
                    Ui.Click(f, "uBtnSave");
                });
                Assert.Equal(other.ID, PackingSizeService.GetById(size.ID).UnitID);
                FindAndDelete(view, name, size.ID, () => PackingSizeService.GetById(size.ID).IsActive);
            });
        }

        /// <summary>
        /// Add, rename, then remove a product category.
        /// </summary>
        [Fact]
        public void Product_category_add_edit_find_and_delete()
        {
            string name = Unique("Category");
            Ui.Run(() =>
            {
                Form view = Ui.Open<ProductCategoryViewForm>(Ui.SignIn(), "Product Category");
                // Only the name is filled before Save.
                Editor<ProductCategoryEditorForm>(view, "uBtnAdd", f => Fill(f, "uBtnSave", "uTxtName", name));
                long id = ProductCategoryService.GetAll().Single(r => r.Name == name).ID;

                Edit<ProductCategoryEditorForm>(view, id, f =>
                {
                    Assert.Equal(name, Ui.Find<Control>(f, "uTxtName").Text);
                    Fill(f, "uBtnSave", "uTxtName", name + " Renamed");
                });
                Assert.Equal(name + " Renamed", Row(view, id).Cells["Name"].Value);
                FindAndDelete(view, name, id, () => ProductCategoryService.GetById(id).IsActive);
            });
        }

        /// <summary>
        /// Each step fills one more field and clicks Save, so every click produces the warning for
        /// the next empty field. The last step on each screen still leaves a field invalid, so the
        /// editor stays open.
        /// </summary>
        [Fact]
        public void Editors_warn_of_each_empty_required_field_in_turn_and_stay_open()
        {
            selradex_state_master state = StateService.Save(FreeStateCode(), Unique("State"));
            selradex_district_master district = DistrictService.Save(state.ID, Unique("District"));
            selradex_unit_master unit = UnitService.Save(Unique("Unit"), Unique("u"));
            Ui.Run(() =>
            {
                // All screens are opened from the same signed-in main form.
                MDIForm main = Ui.SignIn();
                // Untouched, Save warns about the code. With code "Q" it warns about the name.
                // That gives two messages.
                SaveAfterEach<StateViewForm>(main, "State Management", Nothing, Set("uTxtCode", "Q"));
                // Typing "Nowhere" into the combo's box picks no state, so the warning repeats
                // before a real pick leads to the district-name warning.
                SaveAfterEach<DistrictViewForm>(main, "District Management", Nothing, Type("uCmbState", "Nowhere"), Pick("uCmbState", state.ID));
                SaveAfterEach<LocationViewForm>(main, "Location Management", Nothing, Pick("uCmbState", state.ID), Pick("uCmbDistrict", district.ID));
                // With a name set, the type is asked for next. After picking type 2, the state is
                // still missing.
                SaveAfterEach<InventoryViewForm>(main, "Inventory Management", Nothing, Set("uTxtName", Unique("Depot")), Pick("uCmbType", 2));
                SaveAfterEach<VendorViewForm>(main, "Vendor Management", Nothing);
                SaveAfterEach<UnitViewForm>(main, "Unit Management", Nothing, Set("uTxtName", Unique("Unit")));
                // Packing size yields seven messages. "x" and then "1.5" are both refused as
                // unit/case until "12". "x" is refused as quantity/case before "2.5". The unit is
                // never picked, so the last warning is about the unit.
                SaveAfterEach<PackingSizeViewForm>(main, "Packing Size Management", Nothing, Set("uTxtName", Unique("Pack")),
                    Set("uTxtUnitPerCase", "x"), Set("uTxtUnitPerCase", "1.5"), Set("uTxtUnitPerCase", "12"), Set("uTxtQuantityPerCase", "x"), Set("uTxtQuantityPerCase", "2.5"));
                SaveAfterEach<ProductCategoryViewForm>(main, "Product Category", Nothing);
                // Messages are compared in order across every screen, so a changed validation
                // order on any editor fails this.
                Assert.Equal(new[]
                {
                    "Please enter state code.", "Please enter state name.",
                    "Please select state", "Please select state", "Please enter district name.",
                    "Please select state", "Please select district", "Please enter location name.",
                    "Please enter inventory name.", "Please select inventory type.", "Please select state",
                    "Please enter vendor name.",
                    "Please enter unit name.", "Please enter unit short name.",
                    "Please enter packing-size.", "Please enter unit/case.", "Unit/case should be integer.", "Unit/case should be integer.",
                    "Please enter quantity/case.", "Quantity/case should be decimal.", "Please select unit",
                    "Please enter product category.",
                }, Ui.Messages);
            });
        }

        /// <summary>
        /// Every value is padded with spaces and upper-cased before typing. Each save must
        /// therefore still be refused, giving eight "already exists" messages: two for states, two
        /// for units, and one each for the other four screens.
        /// </summary>
        [Fact]
        public void Editors_refuse_a_name_or_code_that_another_row_has_ignoring_case_and_spaces()
        {
            selradex_state_master state = StateService.Save(FreeStateCode(), Unique("State"));
            selradex_district_master district = DistrictService.Save(state.ID, Unique("District"));
            selradex_inventory_master inventory = SaveInventory(Unique("Depot"), 2, state.ID);
            selradex_vendor_master vendor = VendorService.Save(Unique("Vendor"), "", "", "", new long[0]);
            selradex_unit_master unit = UnitService.Save(Unique("Unit"), Unique("u"));
            selradex_product_category_master category = ProductCategoryService.Save(Unique("Category"));
            // For example, "State 1a2b3c4d" is typed as " STATE 1A2B3C4D ".
            Func<string, string> typed = n => " " + n.ToUpper() + " ";
            Ui.Run(() =>
            {
                MDIForm main = Ui.SignIn();
                // The code and the name are tried separately, each with a fresh value in the other
                // box, so each duplicate is caught on its own.
                SaveAfterEach<StateViewForm>(main, "State Management", Set("uTxtCode", typed(state.Code), "uTxtStateName", Unique("State")),
                    Set("uTxtCode", FreeStateCode(), "uTxtStateName", typed(state.Name)));
                SaveAfterEach<DistrictViewForm>(main, "District Management", All(Pick("uCmbState", state.ID), Set("uTxtDistrict", typed(district.Name))));
                // Type 1 differs from the stored inventory's type 2, yet the name alone is
                // expected to be refused.
                SaveAfterEach<InventoryViewForm>(main, "Inventory Management", All(Set("uTxtName", typed(inventory.Name)), Pick("uCmbType", 1), Pick("uCmbState", state.ID)));
                SaveAfterEach<VendorViewForm>(main, "Vendor Management", Set("uTxtName", typed(vendor.Name)));
                // The short name and the name are each tried as the only duplicate.
                SaveAfterEach<UnitViewForm>(main, "Unit Management", Set("uTxtName", Unique("Unit"), "uTxtShortName", typed(unit.ShortName)),
                    Set("uTxtName", typed(unit.Name), "uTxtShortName", Unique("u")));
                SaveAfterEach<ProductCategoryViewForm>(main, "Product Category", Set("uTxtName", typed(category.Name)));
                Assert.Equal(Enumerable.Repeat(Exists, 8), Ui.Messages);
            });
        }

        // Helpers ------------------------------------------------------------------------------

        private static string Unique(string prefix)
        {
            // The first eight hex digits of a new GUID, for example "Unit 1a2b3c4d". This keeps
            // names distinct across tests and runs.
            return prefix + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>A two-letter state code that no state has yet.</summary>
        private static string FreeStateCode()
        {
            // Stored codes are upper-cased so that a lower-case code still counts as used.
            HashSet<string> used = new HashSet<string>(StateService.GetAll().Select(s => s.Code.ToUpper()));
            // Candidates run AA, AB … AZ, BA … ZZ: i = 27 gives 'A'+1 and 'A'+1, that is "BB". If
            // all 676 are taken, First throws InvalidOperationException. The code is not reserved,
            // so two calls with no Save between them return the same code.
            return Enumerable.Range(0, 26 * 26).Select(i => "" + (char)('A' + i / 26) + (char)('A' + i % 26)).First(c => !used.Contains(c));
        }

        private static selradex_inventory_master SaveInventory(string name, int type, long stateId)
        {
            // Saves an inventory of the given type and state, with empty strings for every
            // remaining text argument.
            return InventoryService.Save(name, type, stateId, "", "", "", "", "", "", "", "", "", "", "");
        }

        private static long[] Links(long vendorId)
        {
            // InventoryID.Value throws if a link has no inventory ID. Sorting lets callers compare
            // with an ordered array.
            return VendorService.GetById(vendorId).selradex_vendor_inventory.Select(r => r.InventoryID.Value).OrderBy(i => i).ToArray();
        }

        /// <summary>
        /// A step that changes nothing, so Save runs on the editor as it opened.
        /// </summary>
        private static readonly Action<Form> Nothing = f => { };

        /// <summary>
        /// Even indexes name a box and the following odd index holds its text. An odd count throws
        /// IndexOutOfRangeException on the last pair. The array is captured when Set is called, so
        /// values are fixed then.
        /// </summary>
        private static Action<Form> Set(params string[] boxesAndValues)
        {
            return f =>
            {
                for (int i = 0; i < boxesAndValues.Length; i += 2)
                    Ui.Find<Control>(f, boxesAndValues[i]).Text = boxesAndValues[i + 1];
            };
        }

        private static Action<Form> Pick(string combo, object value)
        {
            // Sets the combo's Value directly, so the value must be of the type the combo holds,
            // such as a long ID or an int type.
            return f => Ui.Find<UltraComboEditor>(f, combo).Value = value;
        }

        /// <summary>Types into the box of a combo that takes typing, as a user does.</summary>
        private static Action<Form> Type(string combo, string text)
        {
            // Only the inner ComboBox's text changes, not Value, so no item is chosen. The
            // district screen's warning repeats for this reason.
            return f => Ui.Find<UltraComboEditor>(f, combo).Controls.OfType<ComboBox>().Single().Text = text;
        }

        private static Action<Form> All(params Action<Form>[] steps)
        {
            // Runs the steps in order on the same form. Inside SaveAfterEach they then share one
            // Save click.
            return f => Array.ForEach(steps, step => step(f));
        }

        /// <summary>
        /// Opens the screen from the menu and its editor with Add, then takes each step and clicks
        /// Save after it; the editor must still be open at the end.
        /// </summary>
        private static void SaveAfterEach<T>(MDIForm main, string caption, params Action<Form>[] steps) where T : Form
        {
            // The editor is taken as a plain Form, so callers need not name the screen's editor
            // class.
            Editor<Form>(Ui.Open<T>(main, caption), "uBtnAdd", f =>
            {
                foreach (Action<Form> step in steps)
                {
                    step(f);
                    Ui.Click(f, "uBtnSave");
                }
                // The editor must still be visible after the last Save, meaning no step's save
                // closed it.
                Assert.True(f.Visible);
            });
        }

        /// <summary>Hands the editor that the button opens to fill; closes it if a save left it open.</summary>
        private static void Editor<T>(Form view, string button, Action<T> fill) where T : Form
        {
            // The callback is registered before the button is clicked. After fill it closes the
            // editor when still visible, for example after a refused save, so no editor is left
            // open.
            Ui.OnDialog<T>(f =>
            {
                fill(f);
                if (f.Visible) f.Close();
            });
            Ui.Click(view, button);
        }

        private static void Edit<T>(Form view, long id, Action<T> fill) where T : Form
        {
            // The row is selected first, because the edit acts on the selected grid row.
            Select(view, id);
            Editor(view, "uBtnEdit", fill);
        }

        /// <summary>Types each value into the box named before it, then clicks the button.</summary>
        private static void Fill(Form form, string button, params string[] boxesAndValues)
        {
            // Reuses Set for the pairs, then clicks the button once after all boxes are filled.
            Set(boxesAndValues)(form);
            Ui.Click(form, button);
        }

        /// <summary>
        /// Finds the row by the start of its name (in another case), deletes it, and sees it
        /// painted red and inactive in the database.
        /// </summary>
        private static void FindAndDelete(Form view, string name, long id, Func<bool> isActive)
        {
            // The name loses its last three characters and is upper-cased: "State 1a2b3c4d"
            // becomes "STATE 1A2B3". The search must therefore match a part of the name regardless
            // of case.
            Find(view, name.Substring(0, name.Length - 3).ToUpper());
            // Exactly one data row may remain after the search. The GUID part keeps other rows
            // out.
            Assert.Equal(new[] { id }, Rows(view).Select(r => (long)r.Cells["ID"].Value));
            Delete(view, id);
            Assert.Equal(Deleted, Ui.Messages.Last());
            Assert.False(isActive());
            Assert.Equal(Color.Red, ViewRow(view, id).DefaultCellStyle.BackColor);
            // Covers every message so far in the test, not only those from this call.
            Assert.DoesNotContain(Ui.Messages, m => m != Saved && m != Deleted);
        }

        private static void Find(Form view, string text)
        {
            // The search text is set on the box, and then Find is clicked.
            Ui.Find<Control>(view, "uTxtSearch").Text = text;
            Ui.Click(view, "uBtnFind");
        }

        private static void Delete(Form view, long id)
        {
            Select(view, id);
            Ui.Click(view, "uBtnDelete");
        }

        private static DataGridView View(Form form, string grid = "ugResult")
        {
            // Single throws unless exactly one DataGridView is among the grid's child controls.
            return Ui.Find<UltraGrid>(form, grid).Controls.OfType<DataGridView>().Single();
        }

        /// <summary>The data rows the grid shows, group rows left out.</summary>
        private static List<UltraGridRow> Rows(Form form, string grid = "ugResult")
        {
            // Each row's Tag is cast to UltraGridRow. Rows whose Cells is null are group rows and
            // are dropped.
            return View(form, grid).Rows.Cast<DataGridViewRow>().Select(r => (UltraGridRow)r.Tag).Where(r => r.Cells != null).ToList();
        }

        private static UltraGridRow Row(Form view, long id)
        {
            // Single throws if no row, or more than one, has this ID.
            return Rows(view).Single(r => (long)r.Cells["ID"].Value == id);
        }

        private static DataGridViewRow ViewRow(Form view, long id)
        {
            // Tag is compared by reference with the UltraGridRow that Row returns. That object
            // came from a Tag, so this picks the very row.
            return View(view).Rows.Cast<DataGridViewRow>().Single(r => r.Tag == Row(view, id));
        }

        private static void Select(Form view, long id)
        {
            // Clearing the selection first leaves only this row selected for Edit and Delete.
            View(view).ClearSelection();
            ViewRow(view, id).Selected = true;
        }

        /// <summary>The data rows of the innermost group row that holds the row.</summary>
        private static List<UltraGridRow> Group(Form view, long id)
        {
            List<UltraGridRow> all = View(view).Rows.Cast<DataGridViewRow>().Select(r => (UltraGridRow)r.Tag).ToList();
            int index = all.IndexOf(Row(view, id));
            // Searches backwards from the row for the nearest group row, where Cells is null. With
            // rows [G, a, b, G, c, d] and row c at index 4, the group row is at 3, so start is 4.
            // With no group row before, FindLastIndex gives -1 and start is 0.
            int start = all.FindLastIndex(index, r => r.Cells == null) + 1;
            // Searches forwards for the next group row. For c it finds none and gives -1, so the
            // range runs to the end: c and d. For a, end would be 3, giving a and b.
            int end = all.FindIndex(index, r => r.Cells == null);
            return all.GetRange(start, (end < 0 ? all.Count : end) - start);
        }

        /// <summary>Clicks the tick box of an inventory in the vendor editor, as a user does.</summary>
        private static void Tick(Form editor, long inventoryId)
        {
            DataGridView view = View(editor, "ugInventory");
            // First is used to find the grid row of the inventory, and only its index is kept.
            int row = view.Rows.Cast<DataGridViewRow>().First(r => (long)((UltraGridRow)r.Tag).Cells["ID"].Value == inventoryId).Index;
            // Calling the protected OnCellClick raises the CellClick event for the Check cell, so
            // handlers subscribed to that event run. A direct write to the cell value would not
            // raise it.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(view, new object[] { new DataGridViewCellEventArgs(view.Columns["Check"].Index, row) });
        }
    }
}
