/*
 * Shows daily tracker records (employee name, start date, vehicle type, status) in a read-only
 * grid and loads every record when the form opens. Find narrows the list to names that start with
 * the search text, ignoring case. Edit opens the editor for the first selected row's ID, then
 * reloads the full list. Both loaders project records to the same anonymous shape, whose property
 * names match the grid's bound columns, and InitializeRow fills the two text columns from the
 * numeric codes.
 */
#region NameSpaces

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SELRADEX.ServerData;
using SELRADEX.Services;
using SELRADEX.Utils;
#endregion

namespace Administration
{
    public partial class DayStartEndViewForm : BaseForm
    {
        #region Constructor

        public DayStartEndViewForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Events
        private void DayStartEndViewForm_Load(object sender, EventArgs e)
        {
            BindGridView();
        }

        private void uBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ugResult_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The casts assume VehicleType and Status hold ints. For example, VehicleType 2 shows
            // "4-Wheeler (Owned/Hired)", and any value outside 1–3 shows "Not Applicable".
            if ((int)e.Row.Cells["VehicleType"].Value == 1)
                e.Row.Cells["VehicleTypeText"].Value = "2-Wheeler";
            else if ((int)e.Row.Cells["VehicleType"].Value == 2)
                e.Row.Cells["VehicleTypeText"].Value = "4-Wheeler (Owned/Hired)";
            else if ((int)e.Row.Cells["VehicleType"].Value == 3)
                e.Row.Cells["VehicleTypeText"].Value = "Others";
            else
                e.Row.Cells["VehicleTypeText"].Value = "Not Applicable";

            if ((int)e.Row.Cells["Status"].Value == 1)
                e.Row.Cells["StatusText"].Value = "Start";
            else if ((int)e.Row.Cells["Status"].Value == 2)
                e.Row.Cells["StatusText"].Value = "End";
            else
                e.Row.Cells["StatusText"].Value = "Not Applicable";            
        }

        private void uBtnFind_Click(object sender, EventArgs e)
        {
            // Empty search text matches every name, because StartsWith("") is true.
            var data = DailyTrackerService.GetAll().Where(r => r.selradex_employee_master.Name.StartsWith(uTxtSearch.Text, StringComparison.OrdinalIgnoreCase))
                .Select(r => new { r.ID, Name = r.selradex_employee_master.Name, Date = r.StartDateTime, r.VehicleType, r.Status }).ToList();

            ugResult.DataSource = data;
            ugResult.DataBind();
            ugResult.Rows.ExpandAll(true);
        }

        private void uBtnEdit_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count <= 0)
            {
                ShowWarning("Please select at least one product to edit");
                return;
            }
            // Only the first selected row is edited, even when several rows are selected.
            var id = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;
            var form = new DayStartEndEditorForm() { Id = id };
            OpenForm(form, this);
            // Reloads after OpenForm returns, which also drops any Find filter because
            // BindGridView loads all records.
            BindGridView();
        }

        #region Methods
        public void BindGridView()
        {
            // Uses the same projection as Find, but without the name filter.
            var data = DailyTrackerService.GetAll().Select(r => new { r.ID, Name = r.selradex_employee_master.Name, Date = r.StartDateTime, r.VehicleType, r.Status }).ToList();

            ugResult.DataSource = data;
            ugResult.DataBind();
            ugResult.Rows.ExpandAll(true);
        }

        #endregion

        #endregion
    }
}
