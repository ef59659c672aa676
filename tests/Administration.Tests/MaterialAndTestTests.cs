/*
 * End-to-end tests drive the administration screens for material categories, materials, tests, and
 * the input, output and packing test configurations through their real forms, inside Ui.Run after
 * Ui.SignIn and Ui.Open. Each test seeds what it needs through the service classes, using Unique
 * names. It registers a handler with Ui.OnDialog before clicking the button that opens the editor,
 * fills controls found by name, and checks the grid through the private helpers. Those helpers
 * read the DataGridView inside the ugResult grid and map its rows back to UltraGridRow through
 * each row's Tag. Values read inside a dialog are copied to locals and asserted after Ui.Run
 * returns, and Ui.Messages is compared in full, so every save, delete or warning a test causes
 * must appear in order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using SELRADEX.ServerData;
using SELRADEX.Services;
using SELRADEX.Utils;
using Xunit;

namespace Administration.Tests
{
    /// <summary>
    /// The tests share one database, so every row a test creates carries a Unique suffix, and
    /// lookups filter by that exact name rather than counting rows.
    /// </summary>
    public class MaterialAndTestTests
    {
        /// <summary>
        /// These are compared for exact equality with Ui.Messages, so each text, including whether
        /// it ends with a full stop, must match the form's message word for word.
        /// </summary>
        private const string Saved = "Information saved successfully.", Deleted = "Information deleted successfully";

        /// <summary>
        /// xUnit builds a new instance for each Fact, so this runs before every test, but the
        /// runtime runs a static constructor only once, so later calls do nothing.
        /// </summary>
        public MaterialAndTestTests()
        {
            // The run's database is made afresh when Ui is first used: before this test puts its data in.
            RuntimeHelpers.RunClassConstructor(typeof(Ui).TypeHandle);
        }

        [Fact]
        public void Material_category_is_added_with_its_type_found_edited_and_deleted()
        {
            // With Unique, a name looks like "Resin " plus eight hex digits, for example "Resin
            // 1a2b3c4d", which is 14 characters.
            string name = Unique("Resin");
            // These are filled inside the edit dialog and asserted only after Ui.Run returns.
            object loadedType = null;
            string loadedName = null;
            Ui.Run(() =>
            {
                MDIForm main = Ui.SignIn();
                MaterialCategoryViewForm view = Ui.Open<MaterialCategoryViewForm>(main, "Material Category");
                // The handler is registered before the Add click further down, so it is in place
                // when the editor opens. It sets the type before the name and then saves.
                Ui.OnDialog<MaterialCategoryEditorForm>(f =>
                {
                    Ui.Find<UltraComboEditor>(f, "uCmbType").Value = (int)MaterialType.PackingMaterial;
                    Ui.Find<Control>(f, "uTxtName").Text = name;
                    Ui.Save(f);
                });
                Ui.Click(view, "uBtnAdd");
                // Shown keeps visible columns only: here the type's display text and then the
                // name, so a type mapped to the wrong label fails this check.
                Assert.Equal(new object[] { "Packing Material", name }, Shown(view, Row(view, "Name", name)));

                // This takes the first 9 characters and lowercases them, so "Resin 1a2b3c4d"
                // becomes "resin 1a2". The search must then ignore case and match on a prefix. The
                // three hex digits narrow the match, so the assert expects only this row.
                Ui.Find<Control>(view, "uTxtSearch").Text = name.Substring(0, 9).ToLower();
                Ui.Click(view, "uBtnFind");
                Assert.Equal(new object[] { name }, DataRows(view).Select(r => r.Cells["Name"].Value));

                // Row and Select both go through DataRows, so the row is matched against the
                // grid's current contents after the search, not against a row kept from before it.
                Select(view, Row(view, "Name", name));
                Ui.OnDialog<MaterialCategoryEditorForm>(f =>
                {
                    // These are read before anything is changed, to prove that the editor loads
                    // the stored type and name.
                    loadedType = Ui.Find<UltraComboEditor>(f, "uCmbType").Value;
                    loadedName = Ui.Find<Control>(f, "uTxtName").Text;
                    // The name is kept: it must not count as taken by the category itself.
                    Ui.Find<UltraComboEditor>(f, "uCmbType").Value = (int)MaterialType.RawMaterial;
                    Ui.Save(f);
                });
                // Edit opens the editor for the row selected just above, and the handler
                // registered before it does the change.
                Ui.Click(view, "uBtnEdit");
                Assert.Equal(new object[] { "Raw Material", name }, Shown(view, Row(view, "Name", name)));

                Select(view, Row(view, "Name", name));
                Ui.Click(view, "uBtnDelete");
                // Deletion leaves the row in the grid, coloured red. The final assert shows the
                // record is kept with IsActive false rather than removed.
                Assert.Equal(Color.Red, Row(view, "Name", name).CellAppearance.BackColor);
                // There is one Saved for the add, one for the edit, and Deleted for the delete;
                // any extra message box would break this.
                Assert.Equal(new[] { Saved, Saved, Deleted }, Ui.Messages);
            });
            Assert.Equal((int)MaterialType.PackingMaterial, loadedType);
            Assert.Equal(name, loadedName);
            // Single also proves the edit did not create a second category with the same name.
            Assert.False(MaterialCategoryService.GetAll().Single(c => c.Name == name).IsActive);
        }

        [Fact]
        public void Material_category_editor_warns_of_a_missing_type_or_name_and_a_name_taken_by_any_type()
        {
            string taken = Unique("Pigment");
            // The category is stored as RawMaterial, so the later clash in the editor, made under
            // PackingMaterial, comes from a different type.
            Assert.NotNull(MaterialCategoryService.Save((int)MaterialType.RawMaterial, taken));
            bool stayed = false;
            Ui.Run(() =>
            {
                MDIForm main = Ui.SignIn();
                MaterialCategoryViewForm view = Ui.Open<MaterialCategoryViewForm>(main, "Material Category");
                // Nothing is selected yet, so Edit and Delete give the first two messages in
                // Ui.Messages.
                Ui.Click(view, "uBtnEdit");
                Ui.Click(view, "uBtnDelete");
                Ui.OnDialog<MaterialCategoryEditorForm>(f =>
                {
                    // Each save is one validation step, matched in order against Ui.Messages. An
                    // empty form gives the type message; then, with a type set, the empty name
                    // gives the category message.
                    Ui.Click(f, "uBtnSave");
                    Ui.Find<UltraComboEditor>(f, "uCmbType").Value = (int)MaterialType.PackingMaterial;
                    Ui.Click(f, "uBtnSave");
                    // The padding and upper case show that the duplicate check trims and ignores
                    // case. It also looks across all types, since the stored category is
                    // RawMaterial and this one is PackingMaterial.
                    Ui.Find<Control>(f, "uTxtName").Text = " " + taken.ToUpper() + " ";
                    Ui.Click(f, "uBtnSave");
                    // This is read before Close: the editor must still be open after the refused
                    // save.
                    stayed = f.Visible;
                    Ui.Click(f, "uBtnClose");
                });
                Ui.Click(view, "uBtnAdd");
                Assert.Equal(new[] { "Please select at least one material category to edit", "Please select at least one material category to delete",
                    "Please enter material type.", "Please enter material category.", "Information already exists." }, Ui.Messages);
            });
            Assert.True(stayed);
            // The lowercase comparison counts the stored category and any case variant of it, so
            // exactly one means the refused save stored nothing.
            Assert.Single(MaterialCategoryService.GetAll(), c => c.Name.ToLower() == taken.ToLower());
        }

        [Fact]
        public void Material_is_added_under_a_category_of_its_type_listed_by_category_edited_and_deleted()
        {
            // The raw category must not be offered once PackingMaterial is chosen, which the check
            // on categories after Ui.Run confirms.
            selradex_material_category_master raw = MaterialCategoryService.Save((int)MaterialType.RawMaterial, Unique("Oils"));
            selradex_material_category_master packing = MaterialCategoryService.Save((int)MaterialType.PackingMaterial, Unique("Drums"));
            selradex_unit_master unit = UnitService.Save(Unique("Litre"), Unique("L"));
            string name = Unique("Drum 20L");
            List<string> categories = null;
            object[] loaded = null;
            Ui.Run(() =>
            {
                MDIForm main = Ui.SignIn();
                MaterialViewForm view = Ui.Open<MaterialViewForm>(main, "Material Management");
                Ui.OnDialog<MaterialEditorForm>(f =>
                {
                    Ui.Find<UltraComboEditor>(f, "uCmbMaterialType").Value = (int)MaterialType.PackingMaterial;
                    // The list is read after the type is set, since the categories offered are
                    // expected to follow the chosen type.
                    categories = Items(Ui.Find<UltraComboEditor>(f, "uCmbCategory"));
                    Ui.Find<UltraComboEditor>(f, "uCmbCategory").Value = packing.ID;
                    Ui.Find<UltraComboEditor>(f, "uCmbUnit").Value = unit.ID;
                    Ui.Find<Control>(f, "uTxtName").Text = name;
                    // The levels are entered as 12.5 and 3 but read back as "12.50" and "3.00"
                    // when the editor reloads, as the assert on loaded shows.
                    Ui.Find<Control>(f, "uTxtReorderLevel").Text = "12.5";
                    Ui.Find<Control>(f, "uTxtSafetyLevel").Text = "3";
                    Ui.Save(f);
                });
                Ui.Click(view, "uBtnAdd");
                UltraGridRow row = Row(view, "Name", name);
                Assert.Equal(new object[] { packing.Name, name }, Shown(view, row));
                // Some top-level row must have child bands whose first band contains this
                // material's row, so materials are listed beneath a parent row rather than flat.
                Assert.Contains(Ui.Find<UltraGrid>(view, "ugResult").Rows, g => g.ChildBands != null && g.ChildBands[0].Rows.Contains(row));

                Ui.Find<Control>(view, "uTxtSearch").Text = name;
                Ui.Click(view, "uBtnFind");
                Select(view, Row(view, "Name", name));
                Ui.OnDialog<MaterialEditorForm>(f =>
                {
                    // Order matters: the three combo values come first, then the three texts,
                    // matching the expected array after Ui.Run.
                    loaded = new[] { "uCmbMaterialType", "uCmbCategory", "uCmbUnit" }.Select(c => Ui.Find<UltraComboEditor>(f, c).Value)
                        .Concat(new[] { "uTxtName", "uTxtReorderLevel", "uTxtSafetyLevel" }.Select(c => Ui.Find<Control>(f, c).Text)).ToArray();
                    // Only the safety level changes, and 4.25 checks that two decimal places
                    // survive the save.
                    Ui.Find<Control>(f, "uTxtSafetyLevel").Text = "4.25";
                    Ui.Save(f);
                });
                Ui.Click(view, "uBtnEdit");

                Select(view, Row(view, "Name", name));
                Ui.Click(view, "uBtnDelete");
                Assert.Equal(Color.Red, Row(view, "Name", name).CellAppearance.BackColor);
                Assert.Equal(new[] { Saved, Saved, Deleted }, Ui.Messages);
            });
            Assert.Contains(packing.Name, categories);
            Assert.DoesNotContain(raw.Name, categories);
            Assert.Equal(new object[] { (int)MaterialType.PackingMaterial, packing.ID, unit.ID, name, "12.50", "3.00" }, loaded);
            selradex_material_master material = MaterialService.GetAll().Single(m => m.Name == name);
            // The stored levels are decimals. ReOrderLevel keeps 12.5 from the add through the
            // edit, and SafetyLevel takes 4.25 from the edit.
            Assert.Equal(new decimal?[] { 12.5m, 4.25m }, new[] { material.ReOrderLevel, material.SafetyLevel });
            Assert.False(material.IsActive);
        }

        [Fact]
        public void Material_editor_warns_of_each_missing_choice_and_a_level_that_is_not_a_number()
        {
            selradex_material_category_master category = MaterialCategoryService.Save((int)MaterialType.RawMaterial, Unique("Acids"));
            selradex_unit_master unit = UnitService.Save(Unique("Kilogram"), Unique("Kg"));
            string taken = Unique("Citric");
            // This material's name is the one the editor will later try to reuse in lower case.
            Assert.NotNull(MaterialService.Save(taken, category.ID, unit.ID, 1, 1));
            // A material stored without its levels.
            selradex_material_master unlevelled = MaterialService.Save(Unique("Oxalic"), category.ID, unit.ID, 1, 1);
            // The row is written through the entity context directly, because the service call
            // above was given levels 1 and 1, and this row needs both levels null.
            using (SELRADEXEntities db = new SELRADEXEntities())
            {
                selradex_material_master row = db.selradex_material_master.Single(m => m.ID == unlevelled.ID);
                row.ReOrderLevel = row.SafetyLevel = null;
                db.SaveChanges();
            }
            string levels = null;
            Ui.Run(() =>
            {
                MDIForm main = Ui.SignIn();
                MaterialViewForm view = Ui.Open<MaterialViewForm>(main, "Material Management");
                Ui.OnDialog<MaterialEditorForm>(f =>
                {
                    // Only the name is set, so the first save is answered with the category
                    // message, the first entry of Ui.Messages.
                    Ui.Find<Control>(f, "uTxtName").Text = taken.ToLower();
                    Ui.Click(f, "uBtnSave");
                    // Type and category are now set but the unit is still empty, so the next save
                    // asks for the unit.
                    Ui.Find<UltraComboEditor>(f, "uCmbMaterialType").Value = (int)MaterialType.RawMaterial;
                    Ui.Find<UltraComboEditor>(f, "uCmbCategory").Value = category.ID;
                    Ui.Click(f, "uBtnSave");
                    Ui.Find<UltraComboEditor>(f, "uCmbUnit").Value = unit.ID;
                    // A non-numeric re-order level gives the decimal message before the blank
                    // safety level is ever reported.
                    Ui.Find<Control>(f, "uTxtReorderLevel").Text = "ten";
                    Ui.Click(f, "uBtnSave");
                    Ui.Find<Control>(f, "uTxtReorderLevel").Text = "10";
                    // With the re-order level fixed, the emptied safety level is the next message.
                    Ui.Find<Control>(f, "uTxtSafetyLevel").Text = "";
                    Ui.Click(f, "uBtnSave");
                    Ui.Find<Control>(f, "uTxtSafetyLevel").Text = "2";
                    // Every field is now valid, so only the lowercased taken name stops this save,
                    // with the already-exists message; Close then leaves without storing anything.
                    Ui.Click(f, "uBtnSave");
                    Ui.Click(f, "uBtnClose");
                });
                Ui.Click(view, "uBtnAdd");
                Select(view, Row(view, "Name", unlevelled.Name));
                Ui.OnDialog<MaterialEditorForm>(f =>
                {
                    // Null levels load as two empty boxes, so the joined text is just the
                    // separator.
                    levels = Ui.Find<Control>(f, "uTxtReorderLevel").Text + "|" + Ui.Find<Control>(f, "uTxtSafetyLevel").Text;
                    // Saving the unlevelled material unchanged gives the re-order message, the
                    // last entry of Ui.Messages.
                    Ui.Click(f, "uBtnSave");
                    Ui.Click(f, "uBtnClose");
                });
                Ui.Click(view, "uBtnEdit");
                Assert.Equal(new[] { "Please select material category.", "Please select unit.", "Re-order level should be decimal.",
                    "Please enter safety level.", "Information already exists.", "Please enter re-order level." }, Ui.Messages);
            });
            Assert.Equal("|", levels);
        }

        [Fact]
        public void Test_is_added_with_where_it_applies_edited_and_deleted_and_the_configure_lists_follow()
        {
            string name = Unique("Viscosity");
            bool[] loaded = null;
            Ui.Run(() =>
            {
                MDIForm main = Ui.SignIn();
                TestViewForm view = Ui.Open<TestViewForm>(main, "Test Management");
                Ui.OnDialog<TestEditorForm>(f =>
                {
                    Ui.Find<Control>(f, "uTxtName").Text = name;
                    // Input and packing are ticked, and output is left clear.
                    Ui.Find<CheckBox>(f, "uChkInput").Checked = true;
                    Ui.Find<CheckBox>(f, "uChkPacking").Checked = true;
                    Ui.Save(f);
                });
                Ui.Click(view, "uBtnAdd");
                // The visible columns are the name and then the input, output and packing flags.
                Assert.Equal(new object[] { name, true, false, true }, Shown(view, Row(view, "Name", name)));

                Ui.Find<Control>(view, "uTxtSearch").Text = name;
                Ui.Click(view, "uBtnFind");
                Select(view, Row(view, "Name", name));
                Ui.OnDialog<TestEditorForm>(f =>
                {
                    // The flags are read in the order input, output, packing before the edit turns
                    // input off and output on.
                    loaded = new[] { "uChkInput", "uChkOutput", "uChkPacking" }.Select(c => Ui.Find<CheckBox>(f, c).Checked).ToArray();
                    Ui.Find<CheckBox>(f, "uChkInput").Checked = false;
                    Ui.Find<CheckBox>(f, "uChkOutput").Checked = true;
                    Ui.Save(f);
                });
                Ui.Click(view, "uBtnEdit");
                // The active-test lists used by the configure screens follow the edit straight
                // away, before any delete.
                Assert.DoesNotContain(TestService.GetAllActiveInputTest(), t => t.Name == name);
                Assert.Contains(TestService.GetAllActiveOutputTest(), t => t.Name == name);

                Select(view, Row(view, "Name", name));
                Ui.Click(view, "uBtnDelete");
                Assert.Equal(Color.Red, Row(view, "Name", name).CellAppearance.BackColor);
                Assert.Equal(new[] { Saved, Saved, Deleted }, Ui.Messages);
            });
            Assert.Equal(new[] { true, false, true }, loaded);
            // After the delete marks the test inactive, it drops out of the active output list.
            Assert.DoesNotContain(TestService.GetAllActiveOutputTest(), t => t.Name == name);
        }

        [Fact]
        public void Input_test_is_configured_for_a_material_of_a_type_edited_to_another_comparison_and_deleted()
        {
            selradex_material_category_master category = MaterialCategoryService.Save((int)MaterialType.RawMaterial, Unique("Solvents"));
            selradex_unit_master unit = UnitService.Save(Unique("Gallon"), Unique("Gal"));
            selradex_material_master material = MaterialService.Save(Unique("Toluene"), category.ID, unit.ID, 5, 1);
            // This is a packing-type material under the same unit, and it must not appear among
            // the RawMaterial materials.
            selradex_material_category_master packing = MaterialCategoryService.Save((int)MaterialType.PackingMaterial, Unique("Cans"));
            selradex_material_master can = MaterialService.Save(Unique("Can 5L"), packing.ID, unit.ID, 5, 1);
            selradex_test_master test = TestService.Save(Unique("Purity"), true, false, false);
            string parameter = Unique("Purity %");
            List<string> materials = null;
            object[] loaded = null;
            Ui.Run(() =>
            {
                MDIForm main = Ui.SignIn();
                ConfigureInputTestViewForm view = Ui.Open<ConfigureInputTestViewForm>(main, "Configure Input Test");
                Ui.OnDialog<ConfigureInputTestEditorForm>(f =>
                {
                    Ui.Find<UltraComboEditor>(f, "uCmbMaterialType").Value = (int)MaterialType.RawMaterial;
                    // The list is read after the type is chosen. Index 0 is a placeholder item,
                    // asserted after Ui.Run.
                    materials = Items(Ui.Find<UltraComboEditor>(f, "uCmbMaterial"));
                    Ui.Find<UltraComboEditor>(f, "uCmbMaterial").Value = material.ID;
                    Ui.Find<UltraComboEditor>(f, "uCmbTest").Value = test.ID;
                    Ui.Find<Control>(f, "uTxtParameter").Text = parameter;
                    Ui.Find<CheckBox>(f, "uChkMandatory").Checked = true;
                    Ui.Find<UltraComboEditor>(f, "uCmbComparisonType").Value = (int)ComparisonType.Numeric;
                    // A Numeric comparison takes a tolerance and an accepted result, shown in the
                    // grid as entered.
                    Ui.Find<Control>(f, "uTxtNumericToleranceLimit").Text = "5";
                    Ui.Find<Control>(f, "uTxtNumericAcceptedResult").Text = "99.5";
                    Ui.Save(f);
                });
                Ui.Click(view, "uBtnAdd");
                // The visible columns are category, material, mandatory, parameter, accepted
                // result and tolerance.
                Assert.Equal(new object[] { category.Name, material.Name, true, parameter, "99.5", "5" }, Shown(view, Row(view, "Parameter", parameter)));

                Ui.Find<Control>(view, "uTxtSearch").Text = parameter;
                Ui.Click(view, "uBtnFind");
                Select(view, Row(view, "Parameter", parameter));
                Ui.OnDialog<ConfigureInputTestEditorForm>(f =>
                {
                    // Order: the four combo values, then the tolerance and accepted-result texts,
                    // then mandatory and whether the numeric group is visible on load.
                    loaded = new[] { "uCmbMaterialType", "uCmbMaterial", "uCmbTest", "uCmbComparisonType" }.Select(c => Ui.Find<UltraComboEditor>(f, c).Value)
                        .Concat(new[] { "uTxtNumericToleranceLimit", "uTxtNumericAcceptedResult" }.Select(c => Ui.Find<Control>(f, c).Text))
                        .Concat(new object[] { Ui.Find<CheckBox>(f, "uChkMandatory").Checked, Ui.Find<Control>(f, "ugbNumeric").Visible }).ToArray();
                    // Switching to Boolean replaces the numeric fields with a question and the
                    // option set.
                    Ui.Find<UltraComboEditor>(f, "uCmbComparisonType").Value = (int)ComparisonType.Boolean;
                    Ui.Find<Control>(f, "uTxtBooleanQuestion").Text = "Is it clear?";
                    Ui.Find<UltraOptionSet>(f, "uOptBooleanAcceptedResult").Value = "No";
                    Ui.Save(f);
                });
                Ui.Click(view, "uBtnEdit");

                Select(view, Row(view, "Parameter", parameter));
                Ui.Click(view, "uBtnDelete");
                Assert.Equal(Color.Red, Row(view, "Parameter", parameter).CellAppearance.BackColor);
                Assert.Equal(new[] { Saved, Saved, Deleted }, Ui.Messages);
            });
            // The placeholder comes first, so the material list is not empty even when no material
            // matches.
            Assert.Equal("-- Please Select --", materials[0]);
            Assert.Contains(material.Name, materials);
            Assert.DoesNotContain(can.Name, materials);
            Assert.Equal(new object[] { (int)MaterialType.RawMaterial, material.ID, test.ID, (int)ComparisonType.Numeric, "5", "99.5", true, true }, loaded);
            selradex_configure_input_test saved = ConfigureInputTestService.GetAll().Single(t => t.Parameter == parameter);
            // The Boolean edit is stored with ComparisonTypeId 3, the question and "No". The
            // tolerance from the Numeric version is cleared to an empty string.
            Assert.Equal(new object[] { 3, "Is it clear?", "No", "", false }, new object[] { saved.ComparisonTypeId, saved.Question, saved.AcceptableResult, saved.ToleranceLimit, saved.IsActive });
        }

        [Fact]
        public void The_comparison_type_shows_only_its_own_fields_and_saves_only_those()
        {
            selradex_material_category_master category = MaterialCategoryService.Save((int)MaterialType.PackingMaterial, Unique("Caps"));
            selradex_unit_master unit = UnitService.Save(Unique("Piece"), Unique("Pc"));
            selradex_material_master material = MaterialService.Save(Unique("Cap 38mm"), category.ID, unit.ID, 100, 10);
            selradex_test_master test = TestService.Save(Unique("Colour"), true, false, false);
            string parameter = Unique("Shade");
            List<string> shown = new List<string>();
            Ui.Run(() =>
            {
                MDIForm main = Ui.SignIn();
                ConfigureInputTestViewForm view = Ui.Open<ConfigureInputTestViewForm>(main, "Configure Input Test");
                Ui.OnDialog<ConfigureInputTestEditorForm>(f =>
                {
                    // No type or category is chosen here; the material id is set directly.
                    Ui.Find<UltraComboEditor>(f, "uCmbMaterial").Value = material.ID;
                    Ui.Find<UltraComboEditor>(f, "uCmbTest").Value = test.ID;
                    Ui.Find<Control>(f, "uTxtParameter").Text = parameter;
                    // Fields of all three comparison types are filled before one is chosen, to see
                    // which of them survive the save.
                    Ui.Find<Control>(f, "uTxtBooleanQuestion").Text = "Is it white?";
                    Ui.Find<UltraOptionSet>(f, "uOptBooleanAcceptedResult").Value = "Yes";
                    Ui.Find<Control>(f, "uTxtNumericToleranceLimit").Text = "2";
                    Ui.Find<Control>(f, "uTxtNumericAcceptedResult").Text = "7";
                    Ui.Find<Control>(f, "uTxtTextAcceptedResult").Text = "White";
                    // For each type, this records which of the three groups are visible, joined by
                    // commas in ugbText, ugbNumeric, ugbBoolean order. A single expected name each
                    // time means only that type's group shows.
                    foreach (ComparisonType type in new[] { ComparisonType.Boolean, ComparisonType.Numeric, ComparisonType.Text })
                    {
                        Ui.Find<UltraComboEditor>(f, "uCmbComparisonType").Value = (int)type;
                        shown.Add(string.Join(",", new[] { "ugbText", "ugbNumeric", "ugbBoolean" }.Where(g => Ui.Find<Control>(f, g).Visible)));
                    }
                    // The save uses Text, the last type chosen in the loop.
                    Ui.Save(f);
                });
                Ui.Click(view, "uBtnAdd");
                Assert.Equal(new[] { Saved }, Ui.Messages);
            });
            Assert.Equal(new[] { "ugbBoolean", "ugbNumeric", "ugbText" }, shown);
            selradex_configure_input_test saved = ConfigureInputTestService.GetAll().Single(t => t.Parameter == parameter);
            // ComparisonTypeId 1 is stored with "White" kept, while the question and tolerance
            // filled earlier are stored empty. IsMandatory is false because the box was never
            // ticked.
            Assert.Equal(new object[] { 1, "White", "", "", false }, new object[] { saved.ComparisonTypeId, saved.AcceptableResult, saved.Question, saved.ToleranceLimit, saved.IsMandatory });
        }

        [Fact]
        public void Output_test_is_configured_for_a_product_with_its_QC_type_which_an_edit_keeps_then_deleted()
        {
            selradex_product_category_master category = ProductCategoryService.Save(Unique("Paints"));
            selradex_product_category_master other = ProductCategoryService.Save(Unique("Primers"));
            selradex_product_master product = ProductService.Save(category.ID, Unique("Enamel"), 2, 0, "", "", (int)ProductType.FinishedProduct, "", 0, null);
            selradex_product_master otherProduct = ProductService.Save(other.ID, Unique("Red Oxide"), 2, 0, "", "", (int)ProductType.FinishedProduct, "", 0, null);
            // This test is flagged for output only.
            selradex_test_master test = TestService.Save(Unique("Gloss"), false, true, false);
            // edited adds " 60" to the parameter, for example "Gloss level 1a2b3c4d 60".
            string parameter = Unique("Gloss level"), edited = parameter + " 60";
            List<string> products = null;
            object[] loaded = null;
            Ui.Run(() =>
            {
                MDIForm main = Ui.SignIn();
                ConfigureOutputTestViewForm view = Ui.Open<ConfigureOutputTestViewForm>(main, "Configure Output Test");
                Ui.OnDialog<ConfigureOutputTestEditorForm>(f =>
                {
                    Ui.Find<UltraComboEditor>(f, "uCmbProductCategory").Value = category.ID;
                    // The product list is read after the category is chosen, so only that
                    // category's products are expected.
                    products = Items(Ui.Find<UltraComboEditor>(f, "uCmbProduct"));
                    Ui.Find<UltraComboEditor>(f, "uCmbProduct").Value = product.ID;
                    Ui.Find<UltraComboEditor>(f, "uCmbTest").Value = test.ID;
                    Ui.Find<UltraComboEditor>(f, "uCmbQCType").Value = (int)OutputQCType.FinishedGoods;
                    Ui.Find<Control>(f, "uTxtParameter").Text = parameter;
                    Ui.Find<UltraComboEditor>(f, "uCmbComparisonType").Value = (int)ComparisonType.Text;
                    Ui.Find<Control>(f, "uTxtTextAcceptedResult").Text = "High gloss";
                    Ui.Save(f);
                });
                Ui.Click(view, "uBtnAdd");
                // A Text comparison shows its accepted result and an empty tolerance. Mandatory is
                // false because it was never ticked.
                Assert.Equal(new object[] { category.Name, product.Name, false, parameter, "High gloss", "" }, Shown(view, Row(view, "Parameter", parameter)));

                Ui.Find<Control>(view, "uTxtSearch").Text = parameter;
                Ui.Click(view, "uBtnFind");
                Select(view, Row(view, "Parameter", parameter));
                Ui.OnDialog<ConfigureOutputTestEditorForm>(f =>
                {
                    loaded = new[] { "uCmbProductCategory", "uCmbProduct", "uCmbTest", "uCmbQCType", "uCmbComparisonType" }
                        .Select(c => Ui.Find<UltraComboEditor>(f, c).Value).Concat(new[] { Ui.Find<Control>(f, "uTxtTextAcceptedResult").Text }).ToArray();
                    // Only the parameter changes; the QC type must survive, as the final assert on
                    // OutputQCTypeID shows.
                    Ui.Find<Control>(f, "uTxtParameter").Text = edited;
                    Ui.Save(f);
                });
                Ui.Click(view, "uBtnEdit");

                // The row is now found by its edited parameter, since the old one no longer
                // matches.
                Select(view, Row(view, "Parameter", edited));
                Ui.Click(view, "uBtnDelete");
                Assert.Equal(Color.Red, Row(view, "Parameter", edited).CellAppearance.BackColor);
                Assert.Equal(new[] { Saved, Saved, Deleted }, Ui.Messages);
            });
            Assert.Contains(product.Name, products);
            Assert.DoesNotContain(otherProduct.Name, products);
            Assert.Equal(new object[] { category.ID, product.ID, test.ID, (int)OutputQCType.FinishedGoods, (int)ComparisonType.Text, "High gloss" }, loaded);
            selradex_configure_output_test saved = ConfigureOutputTestService.GetAll().Single(t => t.Parameter == edited);
            Assert.Equal(new object[] { (int)OutputQCType.FinishedGoods, "High gloss", false }, new object[] { saved.OutputQCTypeID, saved.AcceptableResult, saved.IsActive });
        }

        [Fact]
        public void Output_test_without_a_product_or_a_QC_type_is_refused_and_the_editor_stays()
        {
            selradex_product_category_master category = ProductCategoryService.Save(Unique("Varnish"));
            selradex_product_master product = ProductService.Save(category.ID, Unique("Clear Coat"), 1, 6, "", "", (int)ProductType.FinishedProduct, "", 0, null);
            selradex_test_master test = TestService.Save(Unique("Drying"), false, true, false);
            string parameter = Unique("Dry time");
            bool stayed = false;
            Ui.Run(() =>
            {
                MDIForm main = Ui.SignIn();
                ConfigureOutputTestViewForm view = Ui.Open<ConfigureOutputTestViewForm>(main, "Configure Output Test");
                Ui.OnDialog<ConfigureOutputTestEditorForm>(f =>
                {
                    // No product is chosen yet, so this save is refused.
                    Ui.Find<UltraComboEditor>(f, "uCmbTest").Value = test.ID;
                    Ui.Find<Control>(f, "uTxtParameter").Text = parameter;
                    Ui.Find<UltraComboEditor>(f, "uCmbComparisonType").Value = (int)ComparisonType.Numeric;
                    Ui.Find<UltraComboEditor>(f, "uCmbQCType").Value = (int)OutputQCType.InProcess;
                    Ui.Click(f, "uBtnSave");
                    Ui.Find<UltraComboEditor>(f, "uCmbProduct").Value = product.ID;
                    // The product is set but the QC type is put to 0, which is refused as well.
                    Ui.Find<UltraComboEditor>(f, "uCmbQCType").Value = 0;
                    Ui.Click(f, "uBtnSave");
                    stayed = f.Visible;
                    Ui.Click(f, "uBtnClose");
                });
                Ui.Click(view, "uBtnAdd");
                // Both refusals give the same generic message, so the two cases are told apart
                // only by the order of the steps.
                Assert.Equal(new[] { "Information does not save due to error.", "Information does not save due to error." }, Ui.Messages);
            });
            Assert.True(stayed);
            // Nothing is stored under the parameter by either refused save.
            Assert.DoesNotContain(ConfigureOutputTestService.GetAll(), t => t.Parameter == parameter);
        }

        [Fact]
        public void Packing_test_is_configured_for_a_product_with_a_yes_no_question_edited_and_deleted()
        {
            selradex_product_category_master category = ProductCategoryService.Save(Unique("Thinners"));
            selradex_product_master product = ProductService.Save(category.ID, Unique("Thinner 1L"), 3, 0, "", "", (int)ProductType.TradingProduct, "", 0, null);
            // This test is flagged for packing only.
            selradex_test_master test = TestService.Save(Unique("Seal"), false, false, true);
            string parameter = Unique("Cap seal"), unanswered = Unique("Cap colour");
            object[] loaded = null;
            Ui.Run(() =>
            {
                MDIForm main = Ui.SignIn();
                ConfigurePackingTestViewForm view = Ui.Open<ConfigurePackingTestViewForm>(main, "Configure Packing Test");
                // A yes/no question saved before an accepted result is picked.
                Ui.OnDialog<ConfigurePackingTestEditorForm>(f =>
                {
                    // The product is set without choosing a category first. Boolean with no
                    // question or answer is still accepted, which gives the first Saved.
                    Ui.Find<UltraComboEditor>(f, "uCmbProduct").Value = product.ID;
                    Ui.Find<UltraComboEditor>(f, "uCmbTest").Value = test.ID;
                    Ui.Find<Control>(f, "uTxtParameter").Text = unanswered;
                    Ui.Find<UltraComboEditor>(f, "uCmbComparisonType").Value = (int)ComparisonType.Boolean;
                    Ui.Save(f);
                });
                Ui.Click(view, "uBtnAdd");
                Ui.OnDialog<ConfigurePackingTestEditorForm>(f =>
                {
                    // This time the category is chosen before the product.
                    Ui.Find<UltraComboEditor>(f, "uCmbProductCategory").Value = category.ID;
                    Ui.Find<UltraComboEditor>(f, "uCmbProduct").Value = product.ID;
                    Ui.Find<UltraComboEditor>(f, "uCmbTest").Value = test.ID;
                    Ui.Find<Control>(f, "uTxtParameter").Text = parameter;
                    Ui.Find<CheckBox>(f, "uChkMandatory").Checked = true;
                    Ui.Find<UltraComboEditor>(f, "uCmbComparisonType").Value = (int)ComparisonType.Boolean;
                    Ui.Find<Control>(f, "uTxtBooleanQuestion").Text = "Is the seal intact?";
                    Ui.Find<UltraOptionSet>(f, "uOptBooleanAcceptedResult").Value = "Yes";
                    Ui.Save(f);
                });
                Ui.Click(view, "uBtnAdd");
                // The row shows the accepted "Yes" and an empty tolerance.
                Assert.Equal(new object[] { category.Name, product.Name, true, parameter, "Yes", "" }, Shown(view, Row(view, "Parameter", parameter)));

                Ui.Find<Control>(view, "uTxtSearch").Text = parameter;
                Ui.Click(view, "uBtnFind");
                Select(view, Row(view, "Parameter", parameter));
                Ui.OnDialog<ConfigurePackingTestEditorForm>(f =>
                {
                    // Order: the four combo values, then the question, the option value and
                    // whether the Boolean group shows on load.
                    loaded = new[] { "uCmbProductCategory", "uCmbProduct", "uCmbTest", "uCmbComparisonType" }.Select(c => Ui.Find<UltraComboEditor>(f, c).Value)
                        .Concat(new object[] { Ui.Find<Control>(f, "uTxtBooleanQuestion").Text, Ui.Find<UltraOptionSet>(f, "uOptBooleanAcceptedResult").Value,
                            Ui.Find<Control>(f, "ugbBoolean").Visible }).ToArray();
                    // Only the accepted answer changes, to No.
                    Ui.Find<UltraOptionSet>(f, "uOptBooleanAcceptedResult").Value = "No";
                    Ui.Save(f);
                });
                Ui.Click(view, "uBtnEdit");

                Select(view, Row(view, "Parameter", parameter));
                Ui.Click(view, "uBtnDelete");
                Assert.Equal(Color.Red, Row(view, "Parameter", parameter).CellAppearance.BackColor);
                // Three saves come first (the unanswered question, the add and the edit), then the
                // delete.
                Assert.Equal(new[] { Saved, Saved, Saved, Deleted }, Ui.Messages);
            });
            // The question saved without an answer is stored with an empty accepted result.
            Assert.Equal("", ConfigurePackingTestService.GetAll().Single(t => t.Parameter == unanswered).AcceptableResult);
            Assert.Equal(new object[] { category.ID, product.ID, test.ID, (int)ComparisonType.Boolean, "Is the seal intact?", "Yes", true }, loaded);
            selradex_configure_packing_test saved = ConfigurePackingTestService.GetAll().Single(t => t.Parameter == parameter);
            Assert.Equal(new object[] { "No", false }, new object[] { saved.AcceptableResult, saved.IsActive });
        }

        /// <summary>
        /// This appends the first 8 of the 32 hex digits of a fresh Guid in "N" form, which has no
        /// hyphens, so "Oils" becomes something like "Oils 3f9c0a1b".
        /// </summary>
        private static string Unique(string prefix)
        {
            return prefix + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// The ugResult grid must hold exactly one DataGridView child, or Single throws. Every
        /// other helper reads rows through it.
        /// </summary>
        private static DataGridView View(Form form)
        {
            return Ui.Find<UltraGrid>(form, "ugResult").Controls.OfType<DataGridView>().Single();
        }

        /// <summary>The data rows shown, group rows left out.</summary>
        private static List<UltraGridRow> DataRows(Form form)
        {
            // Rows are taken in display order, and each row's Tag is cast to UltraGridRow, which
            // throws if a Tag holds another type.
            return View(form).Rows.Cast<DataGridViewRow>().Select(r => (UltraGridRow)r.Tag).Where(r => r.Cells != null).ToList();
        }

        private static UltraGridRow Row(Form form, string key, string value)
        {
            // Single fails the test when no row, or more than one, has that value, which is why
            // names are made unique. The cell value is cast to string, so the key must be a text
            // column.
            return DataRows(form).Single(r => (string)r.Cells[key].Value == value);
        }

        private static void Select(Form form, UltraGridRow row)
        {
            // The view row is matched by reference to the UltraGridRow in its Tag and marked
            // selected; the Edit and Delete clicks that follow act on it.
            View(form).Rows.Cast<DataGridViewRow>().Single(r => r.Tag == row).Selected = true;
        }

        /// <summary>What the row shows, column by column, as the user sees it.</summary>
        private static object[] Shown(Form form, UltraGridRow row)
        {
            // This uses the same reference match as Select.
            DataGridViewRow viewRow = View(form).Rows.Cast<DataGridViewRow>().Single(r => r.Tag == row);
            // Hidden columns are skipped, so the expected arrays list only the visible columns, in
            // their order.
            return viewRow.Cells.Cast<DataGridViewCell>().Where(c => c.OwningColumn.Visible).Select(c => c.Value).ToArray();
        }

        private static List<string> Items(UltraComboEditor combo)
        {
            // The editor wraps one ComboBox whose items are ValueListItem objects. Their display
            // texts come back in list order, so index 0 is the first item shown.
            return combo.Controls.OfType<ComboBox>().Single().Items.Cast<ValueListItem>().Select(i => i.DisplayText).ToList();
        }
    }
}
