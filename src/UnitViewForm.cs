/*
 * Lists units in the grid, filters them by name prefix, opens UnitEditorForm to add or edit a
 * unit, and deletes units through UnitService. Every load path projects units to ID, Name,
 * ShortName and IsActive, which are the keys the grid's designed columns expect. Add, edit and a
 * successful delete each reload the whole list afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SELRADEX.ServerData;
using SELRADEX.Services;
using Infragistics.Win.UltraWinGrid;

namespace Administration
{
    public partial class UnitViewForm : BaseForm
    {
        public UnitViewForm()
        {
            InitializeComponent();
        }

        private void uBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void UnitViewForm_Load(object sender, EventArgs e)
        {
            BindGridView();
        }

        private void ugResult_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The cast assumes IsActive holds a non-null bool; rows for inactive units get a red
            // background.
            if (!(bool)e.Row.Cells["IsActive"].Value)
                e.Row.CellAppearance.BackColor = System.Drawing.Color.Red;
        }

        private void uBtnFind_Click(object sender, EventArgs e)
        {
            // The name match is a case-insensitive prefix test, so an empty search box matches
            // every unit and gives the same list as BindGridView.
            var units = UnitService.GetAll().Where(r => r.Name.StartsWith(uTxtSearch.Text, StringComparison.OrdinalIgnoreCase))
                .Select(r => new { r.ID, r.Name, r.ShortName, r.IsActive }).ToList();
            ugResult.DataSource = units;
            ugResult.DataBind();
        }

        private void uBtnAdd_Click(object sender, EventArgs e)
        {
            BaseForm fm = new UnitEditorForm();
            OpenForm(fm, this);
            BindGridView();
        }

        private void uBtnEdit_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count <= 0)
            {
                ShowWarning("Please select at least one unit to edit");
                return;
            }
            // Only the first selected row is used, and the hidden ID column must hold a long for
            // this cast.
            var id = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;
            BaseForm fm = new UnitEditorForm { Id = id };
            OpenForm(fm, this);
            BindGridView();
        }

        private void uBtnDelete_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count <= 0)
            {
                ShowWarning("Please select at least one unit to delete");
                return;
            }
            var id = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;
            var result = UnitService.Delete(id);
            // A null result counts as failure, so no message is shown and the grid is not
            // reloaded.
            if (result != null)
            {
                ShowInformation("Information deleted successfully");
                BindGridView();
            }

        }

        public void BindGridView()
        {
            // Reloads all units, which drops any search filter applied by Find.
            var units = UnitService.GetAll().Select(r => new { r.ID, r.Name, r.ShortName, r.IsActive }).ToList();
            ugResult.DataSource = units;
            ugResult.DataBind();
        }
    }
}
