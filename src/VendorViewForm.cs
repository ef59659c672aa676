/*
 * Lists vendors in a read-only grid. All vendors are reloaded from VendorService on load and after
 * each add, edit or delete, and Find filters them by name prefix. Add and Edit open
 * VendorEditorForm through OpenForm and then rebind; Edit passes the selected row's ID. Inactive
 * vendors are painted red as their rows initialize.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SELRADEX.ServerData;
using SELRADEX.Services;
using Infragistics.Win.UltraWinGrid;
using System.Drawing;
using Infragistics.Win;

namespace Administration
{
    public partial class VendorViewForm : BaseForm
    {
        public VendorViewForm()
        {
            InitializeComponent();
        }

        private void uBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void VendorViewForm_Load(object sender, EventArgs e)
        {
            BindGridView();
        }

        private void ugResult_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The cast expects IsActive to hold a bool. A false value gives the row a red
            // background; true keeps the default colour.
            if ((bool)e.Row.Cells["IsActive"].Value == false)
                e.Row.CellAppearance.BackColor = Color.Red;
        }

        private void uBtnFind_Click(object sender, EventArgs e)
        {
            // Matching is a case-insensitive prefix test on Name. For example, "ab" matches "Abc
            // Traders" but not "Cab", and an empty box matches every vendor.
            var collection = from r in VendorService.GetAll()
                             where r.Name.StartsWith(uTxtSearch.Text, StringComparison.OrdinalIgnoreCase)
                             select new
                             {
                                 // These property names must match the designer's column keys ID,
                                 // Name, ContactNo and IsActive for the band layout to apply.
                                 r.ID,
                                 r.Name,
                                 r.ContactNo,
                                 r.IsActive
                             };

            ugResult.DataSource = collection.ToList();
            ugResult.DataBind();
        }

        private void uBtnAdd_Click(object sender, EventArgs e)
        {
            VendorEditorForm form = new VendorEditorForm();
            OpenForm(form, this);
            // Reloads the grid once OpenForm returns.
            BindGridView();
        }

        private void uBtnEdit_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count <= 0)
            {
                ShowWarning("Please select at least one vendor to edit");
                return;
            }

            // Only the first selected row is used, and its ID cell must hold a boxed long for this
            // cast.
            long id = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;
            VendorEditorForm form = new VendorEditorForm();
            form.Id = id;
            OpenForm(form, this);
            BindGridView();
        }

        private void uBtnDelete_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count <= 0)
            {
                ShowWarning("Please select at least one vendor to delete");
                return;
            }

            long id = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;

            selradex_vendor_master vendor = VendorService.Delete(id);

            // A null result from Delete ends the handler with no message and no reload.
            if (vendor == null) return;

            ShowInformation("Information deleted successfully");
            BindGridView();
        }

        public void BindGridView()
        {
            var collection = from r in VendorService.GetAll()
                             select new
                             {
                                 r.ID,
                                 r.Name,
                                 r.ContactNo,
                                 r.IsActive
                             };

            ugResult.DataSource = collection.ToList();
            ugResult.DataBind();
        }
    }
}
