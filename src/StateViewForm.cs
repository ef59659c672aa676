/*
 * Shows all states in a grid, filters them by name prefix, and adds, edits or deletes a state,
 * reloading the grid from StateService after each change. Both the Load and Click events of the
 * form run StateViewForm_Load, so clicking the form also reloads the full list. Rows are projected
 * to ID, Name and IsActive, which match the grid's designed column keys; ID and IsActive stay
 * hidden but the handlers read them back.
 */
using System;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using SELRADEX.ServerData;
using SELRADEX.Services;

namespace Administration
{
    public partial class StateViewForm : BaseForm
    {
        #region Constructor
        public StateViewForm()
        {
            InitializeComponent();
        }
        #endregion
        #region Event Methods
        private void uBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void StateViewForm_Load(object sender, EventArgs e)
        {
            BindGridView();
        }
        #endregion

        private void ugResult_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // IsActive is unboxed straight to bool, so a null value would throw. Inactive states
            // get a red background.
            if (!(bool) e.Row.Cells["IsActive"].Value) e.Row.CellAppearance.BackColor = System.Drawing.Color.Red;
        }

        private void uBtnFind_Click(object sender, EventArgs e)
        {
            // An empty search box matches every name, because StartsWith with an empty string is
            // true. Otherwise "ka" matches "Karnataka" whatever the case.
            var states =
                (from r in StateService.GetAll() 
                 where r.Name.StartsWith(uTxtSearch.Text, StringComparison.OrdinalIgnoreCase)
                          select new {r.ID, r.Name, r.IsActive}).ToList();
            ugResult.DataSource = states;
            ugResult.DataBind();
        }

        private void uBtnAdd_Click(object sender, EventArgs e)
        {
            var form = new StateEditorForm();
            OpenForm(form, this);
            BindGridView();

        }

        private void uBtnEdit_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count <= 0)
            {
                ShowWarning("Please select at least one state to edit");
                return;
            }
            // Only the first selected row is used, even if several are selected.
            var id = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;
            BaseForm form = new StateEditorForm{Id = id};
            OpenForm(form, this);
            BindGridView();
        }

        private void uBtnDelete_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count <= 0)
            {
                ShowWarning("Please select at least one state to delete");
                return;
            }
            var id = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;
            var stateMaster = StateService.Delete(id);
            // If Delete returns null, no message is shown and the grid is left as it is.
            if (stateMaster != null)
            {
                ShowInformation("Information deleted successfully");
                BindGridView();
            }
        }
        public void BindGridView()
        {
            // This reload is unfiltered, so any search filter in effect is dropped.
            var states = (from r in StateService.GetAll() select new {r.ID, r.Name, r.IsActive}).ToList();
            ugResult.DataSource = states;
            ugResult.DataBind();
        }
    }
}
