/*
 * Lists locations in a grid where the user can filter them by name, open an editor to add or
 * change one, or delete the selected one. On load, and after each add, edit or successful delete,
 * BindGridView reloads every location from LocationService into anonymous rows whose property
 * names match the grid's predefined columns, then expands all rows. Find builds the same rows but
 * keeps only names that start with the search text. Edit and Delete read the hidden ID column of
 * the first selected row.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SELRADEX.Services;
using Infragistics.Win.UltraWinGrid;

namespace Administration
{
    public partial class LocationViewForm : BaseForm
    {
        public LocationViewForm()
        {
            InitializeComponent();
        }        

        #region Methods

        public void BindGridView()
        {
            // District falls back to "Not Set" when the location has none, but State has no such
            // check; the property names must match the grid column keys so values land in the
            // designed columns.
            var locations = (from l in LocationService.GetAll()
                             select new
                             {
                                 ID = l.ID,
                                 State = l.selradex_state_master.Name,
                                 District = l.selradex_district_master != null ? l.selradex_district_master.Name : "Not Set",
                                 Location = l.Name,
                                 IsActive = l.IsActive
                             }).ToList();

            ugResult.DataSource = locations;
            ugResult.DataBind();
            // Expands group rows too, since the grid allows grouping by column, so no result stays
            // collapsed after a rebind.
            ugResult.Rows.ExpandAll(true);
        }

        #endregion


        #region Events

        private void uBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LocationViewForm_Load(object sender, EventArgs e)
        {
            BindGridView();
        }

        private void ugResult_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The cast needs IsActive to hold a non-null bool; the column is hidden but still
            // bound, so it can be read here to paint inactive rows red.
            if((bool)e.Row.Cells["IsActive"].Value == false)
                e.Row.CellAppearance.BackColor = Color.Red;
        }

        private void uBtnFind_Click(object sender, EventArgs e)
        {
            // An ordinal, case-insensitive prefix test, so "ab" matches "Abbot"; empty search text
            // matches every location.
            var locations = (from l in LocationService.GetAll()
                             where l.Name.StartsWith(uTxtSearch.Text, StringComparison.OrdinalIgnoreCase)
                             select new
                             {
                                 ID = l.ID,
                                 State = l.selradex_state_master.Name,
                                 District = l.selradex_district_master != null ? l.selradex_district_master.Name : "Not Set",
                                 Location = l.Name,
                                 IsActive = l.IsActive
                             }).ToList();
            ugResult.DataSource = locations;
            ugResult.DataBind();
            ugResult.Rows.ExpandAll(true);

        }

        private void uBtnAdd_Click(object sender, EventArgs e)
        {
            BaseForm frmLocation = new LocationEditorForm();
            OpenForm(frmLocation, this);
            // Rebinds once OpenForm returns so the grid picks up changes made in the editor.
            this.BindGridView();
        }

        private void uBtnEdit_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count <= 0)
            {
                ShowWarning("Please select at least one location to edit");
                return;
            }

            // Only the first selected row is used even when several are selected; the cast needs
            // the ID value to be a boxed long.
            long id = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;

            BaseForm frmLocation = new LocationEditorForm();
            frmLocation.Id = id;
            OpenForm(frmLocation, this);
            this.BindGridView();
        }

        private void uBtnDelete_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count <= 0)
            {
                ShowWarning("Please select at least one location to delete");
                return;
            }

            long id = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;
            var location = LocationService.Delete(id);
            // A null result gives no message and leaves the grid unchanged.
            if (location != null)
            {
                ShowInformation("Information deleted successfully");
                BindGridView();
            }
        }
        #endregion
    }
}
