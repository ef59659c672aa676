/*
 * Exercises the product screens end to end through Ui. Each test seeds categories, packing sizes
 * and financial years through the service classes, then opens "Product Management" from a
 * signed-in main window. It drives the list form and its editor dialog on the UI thread, then
 * checks the messages Ui recorded and the rows read back through ProductService. Editor steps are
 * queued with Ui.OnDialog before the button that opens the editor is clicked, because the editor
 * is modal and the click returns only after it closes. Values read inside Ui.Run are kept in
 * locals and asserted after Run returns. Names get a random suffix from Unique, so tests sharing
 * the one database never collide.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using SELRADEX.ServerData;
using SELRADEX.Services;
using Xunit;

namespace Administration.Tests
{
    public class ProductTests
    {
        // Ui makes the tests' database afresh when it is first used: before each test writes its data.
        public ProductTests()
        {
            // Each test body calls the services before it touches Ui. Without forcing the static
            // constructor here, Ui's setup would delete the database after the first test had
            // already written its rows.
            RuntimeHelpers.RunClassConstructor(typeof(Ui).TypeHandle);
        }

        [Fact]
        public void A_product_added_with_two_packing_sizes_is_listed_under_its_category()
        {
            string name = Unique("Neem Oil");
            selradex_product_category_master category = ProductCategoryService.Save(Unique("Bio"));
            // Fresh packing sizes with unique names, so the editor grid holds exactly one row for
            // each and the lookups by PackingSize text are unambiguous.
            string small = PackingSize("250 ml"), large = PackingSize("1 l");
            long year = Year(1951);
            // Filled inside Ui.Run and asserted afterwards, once the UI thread has finished the
            // steps.
            List<UltraGridRow> group = null;
            Ui.Run(() =>
            {
                ProductViewForm view = Ui.Open<ProductViewForm>(Ui.SignIn(), "Product Management");
                // Queued before uBtnAdd is clicked at the end of this block, because that click
                // shows the editor modally and returns only once this handler has saved it.
                Ui.OnDialog<ProductEditorForm>(editor =>
                {
                    Fill(editor, category.ID, name, year, 1);
                    Tick(editor, small, 120.5m);
                    Tick(editor, large, 410m);
                    // Clicks the rolling-indent cell of the large row only. The assert below
                    // expects "True" for small and "False" for large, so ticking sets the flag on
                    // and this click turns it off for large.
                    ClickCell(Ui.Find<UltraGrid>(editor, "ugPackingSize"), "PackingSize", large, "RollingIndentAccessibility");
                    Ui.Click(editor, "uBtnSave");
                });
                Ui.Click(view, "uBtnAdd");
                // ugResult groups products under one parent row per category. This takes the
                // single group whose child rows hold the new name, then keeps its child rows so
                // that every row in that group can be checked against the category.
                group = Ui.Find<UltraGrid>(view, "ugResult").Rows
                    .Single(g => g.ChildBands[0].Rows.Any(r => (string)r.Cells["Name"].Value == name)).ChildBands[0].Rows.ToList();
            });

            // Exactly one message means no validation refusal, no exception and no unexpected
            // window was recorded by Ui.
            Assert.Equal(new[] { "Information saved successfully." }, Ui.Messages);
            Assert.All(group, r => Assert.Equal(category.Name, r.Cells["Category"].Value));
            selradex_product_master product = ProductService.GetById(ProductService.GetAll().Single(p => p.Name == name).ID);
            // These expected values are the ones Fill typed: expiry "2" years and "6" months,
            // group "Focus", option "PESTICIDES", the given product type and the description.
            Assert.Equal(new object[] { category.ID, 2, 6, "Focus", "PESTICIDES", 1, "Sold in litres", true },
                new object[] { product.CategoryID, product.ExpYear, product.ExpMonth, product.GroupName, product.TypeName, product.ProductType, product.Description, product.IsActive });
            // Describe gives "size MRP flag yearID"; for a year ID of 7 the small row reads
            // "Neem... 250 ml xxxx 120.50 True 7". Both sides are sorted, so the order in which
            // the rows are stored does not matter.
            Assert.Equal(new[] { small + " 120.50 True " + year, large + " 410.00 False " + year }.OrderBy(s => s),
                product.selradex_product_packingsize.Select(Describe).OrderBy(s => s));
        }

        [Fact]
        public void Edit_loads_the_product_back_and_a_new_MRP_takes_the_year_picked()
        {
            string name = Unique("Zinc");
            long category = ProductCategoryService.Save(Unique("Micro")).ID;
            string changed = PackingSize("5 kg"), kept = PackingSize("10 kg"), dropped = PackingSize("25 kg");
            long oldYear = Year(1952), newYear = Year(1953);
            // Saved directly through the service: three sizes at MRP 100 with rolling indent on,
            // all under oldYear, expiry 3 years 0 months, product type 2.
            long id = ProductService.Save(category, name, 3, 0, "Star", "NON PESTICIDES", 2, "Granules", oldYear,
                new[] { changed, kept, dropped }.Select(p => new PackingSizeMRP { PackingSizeID = Id(p), MRP = 100m, RollingIndentAccessibility = true }).ToList()).ID;
            object[] loaded = null;
            Ui.Run(() =>
            {
                ProductViewForm view = Ui.Open<ProductViewForm>(Ui.SignIn(), "Product Management");
                Ui.OnDialog<ProductEditorForm>(editor =>
                {
                    UltraGrid sizes = Ui.Find<UltraGrid>(editor, "ugPackingSize");
                    // A snapshot of what the editor loaded: two combo values and two option
                    // values, then the four text boxes, then one "size check MRP rolling" string
                    // per size in a fixed order.
                    loaded = new object[]
                    {
                        Ui.Find<UltraComboEditor>(editor, "uCmbCategory").Value, Ui.Find<UltraComboEditor>(editor, "uCmbGroup").Value,
                        Ui.Find<UltraOptionSet>(editor, "uOptOption").Value, Ui.Find<UltraOptionSet>(editor, "uOptProductType").Value
                    }.Concat(new[] { "uTxtName", "uTxtExpYear", "uTxtExpMonth", "uTxtDescription" }.Select(c => Ui.Find<Control>(editor, c).Text))
                        .Concat(new[] { changed, kept, dropped }.Select(p => ViewRows(sizes).Single(r => Equals(r.Cells["PackingSize"].Value, p)))
                            .Select(r => r.Cells["PackingSize"].Value + " " + r.Cells["Check"].Value + " " + r.Cells["MRP"].FormattedValue + " " + r.Cells["RollingIndentAccessibility"].Value))
                        .ToArray();
                    // The year is changed before the MRP edit. The assert below shows the edited
                    // row takes newYear while the untouched kept row keeps oldYear.
                    Ui.Find<UltraComboEditor>(editor, "uCmbFinancialYear").Value = newYear;
                    ViewRows(sizes).Single(r => (string)r.Cells["PackingSize"].Value == changed).Cells["MRP"].Value = 95m;
                    // Clicking Check on an already ticked row unticks it, so the save drops that
                    // size: only two rows are expected afterwards.
                    ClickCell(sizes, "PackingSize", dropped, "Check");
                    Ui.Click(editor, "uBtnSave");
                });
                // Edit acts on the selected row, so the row is selected first; the handler queued
                // above runs when the editor opens.
                ViewRows(Ui.Find<UltraGrid>(view, "ugResult")).Single(r => Equals(r.Cells["Name"].Value, name)).Selected = true;
                Ui.Click(view, "uBtnEdit");
            });

            Assert.Equal(new[] { "Information saved successfully." }, Ui.Messages);
            // Expiry year and month come back as text-box text ("3", "0"), and MRP as the cell's
            // formatted value "100.00".
            Assert.Equal(new object[] { category, "Star", "NON PESTICIDES", 2, name, "3", "0", "Granules",
                changed + " True 100.00 True", kept + " True 100.00 True", dropped + " True 100.00 True" }, loaded);
            Assert.Equal(new[] { changed + " 95.00 True " + newYear, kept + " 100.00 True " + oldYear }.OrderBy(s => s),
                ProductService.GetById(id).selradex_product_packingsize.Select(Describe).OrderBy(s => s));
        }

        [Fact]
        public void Find_lists_the_names_that_start_with_the_text_and_delete_then_restore_toggles_the_product()
        {
            string prefix = Unique("Find");
            long category = ProductCategoryService.Save(Unique("Seeds")).ID;
            // The third name contains the prefix but does not start with it, so the search is
            // expected to leave it out.
            foreach (string name in new[] { prefix + " Alpha", prefix + " Beta", "Other " + prefix })
                ProductService.Save(category, name, 1, 0, "Core", "PESTICIDES", 3, "", 0, new List<PackingSizeMRP>());
            List<string> found = null;
            Color deleted = Color.Empty;
            string caption = null;
            Ui.Run(() =>
            {
                ProductViewForm view = Ui.Open<ProductViewForm>(Ui.SignIn(), "Product Management");
                UltraGrid grid = Ui.Find<UltraGrid>(view, "ugResult");
                // The search text is lower-cased. The expected list still holds both names, so the
                // match ignores case.
                Ui.Find<Control>(view, "uTxtSearch").Text = prefix.ToLower();
                Ui.Click(view, "uBtnFind");
                found = ViewRows(grid).Select(r => (string)r.Cells["Name"].Value).ToList();

                ViewRows(grid).Single(r => Equals(r.Cells["Name"].Value, prefix + " Alpha")).Selected = true;
                Ui.Click(view, "uBtnDelete");
                // The row is looked up again after the delete, and its back color is read: a
                // deleted product stays listed, shown in red.
                DataGridViewRow row = ViewRows(grid).Single(r => Equals(r.Cells["Name"].Value, prefix + " Alpha"));
                deleted = row.DefaultCellStyle.BackColor;
                row.Selected = true;
                // The Delete button's caption is read only after this click on the selected row,
                // where it is expected to have become "Restore".
                ClickCell(grid, "Name", prefix + " Alpha", "Name");
                caption = Ui.Find<Control>(view, "uBtnDelete").Text;
                // The second click restores the product, so the final check finds it active again,
                // and a second "deleted" message is recorded.
                Ui.Click(view, "uBtnDelete");
            });

            Assert.Equal(new[] { prefix + " Alpha", prefix + " Beta" }, found);
            Assert.Equal(Color.Red, deleted);
            Assert.Equal("Restore", caption);
            Assert.Equal(new[] { "Information deleted successfully", "Information deleted successfully" }, Ui.Messages);
            Assert.True(ProductService.GetAll().Single(p => p.Name == prefix + " Alpha").IsActive);
        }

        [Fact]
        public void Only_product_type_3_may_be_saved_without_a_packing_size_and_a_listed_category_and_a_year_are_wanted()
        {
            string name = Unique("Leaflet");
            long category = ProductCategoryService.Save(Unique("Promotion")).ID;
            bool stayed = false;
            Ui.Run(() =>
            {
                ProductViewForm view = Ui.Open<ProductViewForm>(Ui.SignIn(), "Product Management");
                Ui.OnDialog<ProductEditorForm>(editor =>
                {
                    // Types a name that is not in the category list into the combo's inner text
                    // box, so the first save is refused with the category message.
                    Ui.Find<UltraComboEditor>(editor, "uCmbCategory").Controls.OfType<ComboBox>().Single().Text = "No such category";
                    Ui.Click(editor, "uBtnSave");
                    // All fields are valid but type 1 with no size ticked, so the second save is
                    // refused for the missing packing size.
                    Fill(editor, category, name, Year(1951), 1);
                    Ui.Click(editor, "uBtnSave");
                    // Type 3 may go without sizes; clearing the year makes this third save fail on
                    // the year instead.
                    Ui.Find<UltraOptionSet>(editor, "uOptProductType").Value = 3;
                    // No year picked, as when there is no current financial year.
                    Ui.Find<UltraComboEditor>(editor, "uCmbFinancialYear").Value = null;
                    Ui.Click(editor, "uBtnSave");
                    // Read after the third refusal: the editor must still be open.
                    stayed = editor.Visible;
                    Ui.Find<UltraComboEditor>(editor, "uCmbFinancialYear").Value = Year(1951);
                    // With a year picked, the fourth save succeeds and closes the editor.
                    Ui.Click(editor, "uBtnSave");
                });
                Ui.Click(view, "uBtnAdd");
            });

            Assert.True(stayed);
            Assert.Equal(new[] { "Please select product category.", "Please select at least one packing-size.", "Please select financial year.",
                "Information saved successfully." }, Ui.Messages);
            selradex_product_master product = ProductService.GetById(ProductService.GetAll().Single(p => p.Name == name).ID);
            Assert.Equal(3, product.ProductType);
            Assert.Empty(product.selradex_product_packingsize);
        }

        [Fact]
        public void A_picked_image_is_uploaded_after_the_save_and_a_rejected_video_is_not()
        {
            string name = Unique("Mulch");
            long category = ProductCategoryService.Save(Unique("Organic")).ID;
            // The gateway's storage root. It is not created here, so the check below can tell that
            // no ProductVideos folder ever appeared.
            string folder = Path.Combine(Path.GetTempPath(), Unique("uploads"));
            string picked = Path.Combine(Path.GetTempPath(), Unique("picked"));
            Directory.CreateDirectory(picked);
            // The same bytes go into both files, so the uploaded copy can be compared byte for
            // byte.
            byte[] bytes = { 0xFF, 0xD8, 0xFF, 0xE0, 0x0D, 0x0A, 0x2D, 0x2D, 0x00, 0xD9 };
            File.WriteAllBytes(Path.Combine(picked, "mulch.jpg"), bytes);
            File.WriteAllBytes(Path.Combine(picked, "mulch.mp4"), bytes);
            // Binding to port 0 lets the OS choose a free port. The listener is stopped at once so
            // the gateway can bind the same port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            HttpListener server = Server.Gateway.Start(port, folder);
            // Points the configured upload URL at the local gateway and keeps the former value,
            // which the finally block puts back.
            string seeded = UploadUrl(string.Format("http://127.0.0.1:{0}/upload", port));
            string[] shown = null;
            try
            {
                Ui.Run(() =>
                {
                    ProductViewForm view = Ui.Open<ProductViewForm>(Ui.SignIn(), "Product Management");
                    Ui.OnDialog<ProductEditorForm>(editor =>
                    {
                        // Type 3, so the save needs no packing size.
                        Fill(editor, category, name, Year(1951), 3);
                        editor.Controls.Find("ultraTabControl1", true).Single().Controls[0].Controls.OfType<RadioButton>().Last().Checked = true;
                        // Queued before Browse, because Browse opens the file dialog modally.
                        Ui.OnDialog<Form>(Pick(Path.Combine(picked, "mulch.jpg")));
                        Ui.Click(Ui.Find<Control>(editor, "uTxtImage"), "Browse");
                        Ui.OnDialog<Form>(Pick(Path.Combine(picked, "mulch.mp4")));
                        Ui.Click(Ui.Find<Control>(editor, "uTxtVideo"), "Browse");
                        // Reject clears the picked video, so no video is uploaded: DefaultVideo
                        // stays null and no ProductVideos folder is made.
                        Ui.Click(Ui.Find<Control>(editor, "uTxtVideo"), "Reject");
                        Ui.Click(editor, "uBtnSave");
                    });
                    Ui.Click(view, "uBtnAdd");
                    // A second editor handler, for the editor opened by Edit below. It records
                    // what the image and video boxes show for the saved product, then closes it.
                    Ui.OnDialog<ProductEditorForm>(editor =>
                    {
                        shown = new[] { Ui.Find<Control>(editor, "uTxtImage").Text, Ui.Find<Control>(editor, "uTxtVideo").Text };
                        Ui.Click(editor, "uBtnClose");
                    });
                    ViewRows(Ui.Find<UltraGrid>(view, "ugResult")).Single(r => Equals(r.Cells["Name"].Value, name)).Selected = true;
                    Ui.Click(view, "uBtnEdit");
                });
            }
            finally
            {
                // Restored in finally, so a failing step does not leave the configuration pointing
                // at a stopped server.
                UploadUrl(seeded);
                server.Stop();
            }

            selradex_product_master product = ProductService.GetAll().Single(p => p.Name == name);
            // The stored file is named after the product ID padded to six digits, e.g. ID 42 gives
            // "000042.jpg". The ID exists only after the save, which is why the upload follows it.
            string file = string.Format("{0:000000}.jpg", product.ID);
            Assert.Equal(new[] { "Information saved successfully." }, Ui.Messages);
            Assert.Equal("ProductImages/" + file, product.DefaultImage);
            Assert.Null(product.DefaultVideo);
            Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(folder, "ProductImages", file)));
            Assert.False(Directory.Exists(Path.Combine(folder, "ProductVideos")));
            Assert.Equal(new[] { file, "" }, shown);
        }

        private static string Unique(string name)
        {
            // Appends the first eight hex digits of a new GUID, e.g. "Zinc 3f9a0c1b".
            return name + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static string PackingSize(string size)
        {
            // Reuses the first unit, or creates one when none exists. Each call then saves a new
            // packing size under a unique name and returns that name, which Id and the grid
            // lookups match on.
            long unit = UnitService.GetAll().FirstOrDefault()?.ID ?? UnitService.Save(Unique("Unit"), "U").ID;
            return PackingSizeService.Save(Unique(size), 12, 3m, unit).PackingSize;
        }

        private static long Id(string packingSize)
        {
            // Single throws unless exactly one size has this name, which the Unique suffix from
            // PackingSize ensures.
            return PackingSizeService.GetAll().Single(p => p.PackingSize == packingSize).ID;
        }

        /// <summary>A past financial year of the tests' own (a past one, so no current year is taken).</summary>
        private static long Year(int start)
        {
            // For 1951 the range is "1951-1952". An active year with that range is reused;
            // otherwise one is saved from 01/04/1951 to 31/03/1952 (day first).
            string range = string.Format("{0}-{1}", start, start + 1);
            return FinancialYearService.GetAllActive().FirstOrDefault(y => y.YearRange == range)?.ID
                ?? FinancialYearService.Save("01/04/" + start, "31/03/" + (start + 1), range, range).ID;
        }

        private static string Describe(selradex_product_packingsize row)
        {
            // MRP is formatted with two decimals, so 120.5m gives "120.50", matching the expected
            // strings in the tests.
            return string.Format("{0} {1:0.00} {2} {3}", row.selradex_packingsize_master.PackingSize, row.MRP, row.RollingIndentAccessibility, row.FinancialYearID);
        }

        /// <summary>Stores the upload URL in the configuration and returns the one it replaces.</summary>
        private static string UploadUrl(string url)
        {
            using (SELRADEXEntities db = new SELRADEXEntities())
            {
                // Single throws if the PRODUCT_FILEUPLOAD_URL key is missing from the
                // configuration table.
                selradex_configuration_master row = db.selradex_configuration_master.Single(r => r.Key == "PRODUCT_FILEUPLOAD_URL");
                string old = row.Value;
                row.Value = url;
                db.SaveChanges();
                return old;
            }
        }

        private static void Fill(ProductEditorForm editor, long category, string name, long year, int type)
        {
            // Every field a save needs except packing sizes is set here; callers tick sizes
            // separately, or pass type 3 to go without.
            Ui.Find<UltraComboEditor>(editor, "uCmbCategory").Value = category;
            Ui.Find<Control>(editor, "uTxtName").Text = name;
            Ui.Find<Control>(editor, "uTxtExpYear").Text = "2";
            Ui.Find<Control>(editor, "uTxtExpMonth").Text = "6";
            Ui.Find<UltraComboEditor>(editor, "uCmbGroup").Value = "Focus";
            Ui.Find<UltraOptionSet>(editor, "uOptOption").Value = "PESTICIDES";
            Ui.Find<UltraOptionSet>(editor, "uOptProductType").Value = type;
            Ui.Find<Control>(editor, "uTxtDescription").Text = "Sold in litres";
            Ui.Find<UltraComboEditor>(editor, "uCmbFinancialYear").Value = year;
        }

        /// <summary>Ticks a packing size as a user's click on its check box does, then types its MRP.</summary>
        private static void Tick(ProductEditorForm editor, string packingSize, decimal mrp)
        {
            UltraGrid grid = Ui.Find<UltraGrid>(editor, "ugPackingSize");
            ClickCell(grid, "PackingSize", packingSize, "Check");
            ViewRows(grid).Single(r => (string)r.Cells["PackingSize"].Value == packingSize).Cells["MRP"].Value = mrp;
        }

        /// <summary>A user's click on the cell of <paramref name="column"/> in the row whose <paramref name="key"/> shows <paramref name="text"/>.</summary>
        private static void ClickCell(UltraGrid grid, string key, string text, string column)
        {
            // The UltraGrid hosts one DataGridView, whose events the form handles.
            DataGridView view = grid.Controls.OfType<DataGridView>().Single();
            DataGridViewRow row = ViewRows(grid).Single(r => Equals(r.Cells[key].Value, text));
            // OnCellClick is protected, so it is invoked through reflection with the column and
            // row indexes. This raises CellClick, so the form's handlers react as they would to a
            // mouse click.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(view, new object[] { new DataGridViewCellEventArgs(view.Columns[column].Index, row.Index) });
        }

        /// <summary>The data rows of a grid's view (group rows left out).</summary>
        private static List<DataGridViewRow> ViewRows(UltraGrid grid)
        {
            // Each view row carries its UltraGridRow in Tag; rows whose UltraGridRow has child
            // bands are group rows and are left out.
            return grid.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>()
                .Where(r => ((UltraGridRow)r.Tag).ChildBands == null).ToList();
        }

        /// <summary>
        /// Picks a file in the open-file dialog as a user does: goes to its folder first (its path typed as
        /// the file name, then Open), since the dialog refuses any file while the folder it remembers from an
        /// earlier run is gone, then types the file's name and clicks Open. A dialog left open is closed, so
        /// that the test fails instead of waiting for it.
        /// </summary>
        private static Action<Form> Pick(string path)
        {
            return dialog =>
            {
                Label label = dialog.Controls.OfType<Label>().Single(l => l.Text == "File name:");
                // The file-name box is taken as the ComboBox lying vertically closest to the "File
                // name:" label.
                ComboBox name = dialog.Controls.OfType<ComboBox>().OrderBy(c => Math.Abs(c.Top - label.Top)).First();
                Button open = dialog.Controls.OfType<Button>().Single(b => b.Text == "Open");
                name.Text = Path.GetDirectoryName(path);
                open.PerformClick();
                name.Text = Path.GetFileName(path);
                open.PerformClick();
                if (dialog.Visible)
                    dialog.Close();
            };
        }
    }
}
