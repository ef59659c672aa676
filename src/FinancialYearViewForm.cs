/*
 * Lists financial years from FinancialYearService in an Infragistics grid and lets the user
 * search, add and delete them. BindGridView and the Find handler shape each record into the same
 * anonymous row, whose property names must match the column keys set up in the designer; ID and
 * IsActive are hidden columns. The grid's InitializeRow handler then marks inactive years, and Add
 * and Delete rebind the grid afterwards so it shows the service's current data.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Administration;
using SELRADEX.Services;
using SELRADEX.ServerData;
using Infragistics.Win.UltraWinGrid;

namespace Administration
{
    public partial class FinancialYearViewForm : BaseForm
    {
        public FinancialYearViewForm()
        {
            InitializeComponent();
        }

        private void uBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FinancialYearViewForm_Load(object sender, EventArgs e)
        {
            BindGridView();
        }

        private void ugResult_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // IsActive is hidden, so the red background is the only visible sign of an inactive
            // year; the cast expects a Boolean value in the cell.
            if (!((Boolean)e.Row.Cells["IsActive"].Value)) e.Row.CellAppearance.BackColor = System.Drawing.Color.Red;
        }

        private void uBtnFind_Click(object sender, EventArgs e)
        {
            // string.Contains is case-sensitive, and an empty search box matches every year,
            // giving the same rows as BindGridView.
            var result = from r in FinancialYearService.GetAll().Where(r => r.YearRange.Contains(this.uTxtSearch.Text))
                         select new
                         {
                             ID = r.ID,
                             YearRange = r.YearRange,
                             YearRangeShort = r.YearRangeShort,
                             DateRange = r.StartDate.Value.ToString("dd/MM/yyyy") + " - " + r.EndDate.Value.ToString("dd/MM/yyyy"),
                             IsActive = r.IsActive
                         };

            this.ugResult.DataSource = result.ToList();
            this.ugResult.DataBind();
        }

        private void uBtnAdd_Click(object sender, EventArgs e)
        {
            BaseForm fm = new FinancialYearEditorForm();
            OpenForm(fm, this);
            // Rebinds once OpenForm returns so the grid reflects what the service now holds.
            BindGridView();
        }

        private void uBtnEdit_Click(object sender, EventArgs e)
        {

        }

        private void uBtnDelete_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count <= 0)
            {
                ShowWarning("Please select at least one financial year to delete");
                return;
            }

            // Only the first selected row's ID is sent to the service.
            long id = (long)this.ugResult.Selected.Rows[0].Cells["ID"].Value;

            selradex_financial_year_master year = FinancialYearService.Delete(id);

            // When Delete returns null, no message is shown and the grid is not refreshed.
            if (year != null)
            {
                ShowInformation("Information deleted successfully");
                BindGridView();
            }
        }

        public void BindGridView()
        {

            var result = from r in FinancialYearService.GetAll()
                         select new
                         {
                             ID = r.ID,
                             YearRange = r.YearRange,
                             YearRangeShort = r.YearRangeShort,
                             DateRange = r.StartDate.Value.ToString("dd/MM/yyyy") + " - " + r.EndDate.Value.ToString("dd/MM/yyyy"),
                             IsActive = r.IsActive
                         };

            this.ugResult.DataSource = result.ToList();
            this.ugResult.DataBind();
        }
    }
}
