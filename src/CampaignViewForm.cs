/*
 * Lists campaigns in a read-only grid, filters them by employee name, and switches a selected
 * campaign between deleted and restored. Loading the form and each successful delete or restore
 * call BindGridView, which maps each campaign from CampaignService into a row for the grid. Find
 * builds the same rows but keeps only campaigns whose employee name starts with the search text,
 * ignoring case. Inactive rows are painted red, and clicking a cell in an inactive row relabels
 * the delete button as Restore.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using SELRADEX.Services;
using SELRADEX.ServerData;
using SELRADEX.Utils;

namespace Administration
{
    public partial class CampaignViewForm : BaseForm
    {
        public CampaignViewForm()
        {
            InitializeComponent();
        }

        private void CampaignViewForm_Load(object sender, EventArgs e)
        {
            BindGridView();
        }

        private void ugResult_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The cast expects IsActive to hold a bool in every row; a red background marks
            // inactive campaigns.
            if ((bool) e.Row.Cells["IsActive"].Value == false)
                e.Row.CellAppearance.BackColor = System.Drawing.Color.Red;
        }

        private void ugResult_ClickCell(object sender, ClickCellEventArgs e)
        {
            // The button label follows the clicked row's state, so it names what DeleteOrRestore
            // will do to that row.
            if ((bool)e.Cell.Row.Cells["IsActive"].Value == false)
            {
                uBtnDelete.Text = "Restore";
                uBtnDelete.Appearance.Image = Properties.Resources.undo;
            }
            else
            {
                uBtnDelete.Text = "Delete";
                uBtnDelete.Appearance.Image = Properties.Resources.Delete;
            }
        }

        private void uBtnFind_Click(object sender, EventArgs e)
        {
            // An empty search text matches every name, because every string starts with the empty
            // string, giving the same rows as BindGridView.
            var campaignHeaders =
                CampaignService.GetAll().Where(r => r.selradex_employee_master.Name.StartsWith(uTxtSearch.Text, StringComparison.OrdinalIgnoreCase)).Select(
                    r => new
                         {
                             r.ID,
                             r.CampaignNo,
                             CampaignType = Enumerator<CampaignType>.Name(r.CampaignTypeID),
                             r.StartDate,
                             Employee = r.selradex_employee_master.Name,
                             r.IsActive
                         }).ToList();
            ugResult.DataSource = campaignHeaders;
            ugResult.DataBind();
        }

        private void uBtnDelete_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count <= 0)
            {
                ShowWarning("Please select at least one customer to delete/restore.");
                return;
            }

            // Only the first selected row is acted on, even when several are selected.
            var campaignHeaderId = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;
            var campaignHeader = CampaignService.DeleteOrRestore(campaignHeaderId);
            if (campaignHeader != null)
            {
                // The returned IsActive is the state after the switch, so true means the campaign
                // was restored.
                if (campaignHeader.IsActive.Value)
                    ShowInformation("Information restored successfully");
                else
                    ShowInformation("Information deleted successfully");
                // Rebinding reloads every campaign, so any Find filter is dropped.
                BindGridView();
            }
        }

        private void uBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        public void BindGridView()
        {
            // The anonymous property names must match the grid band's column keys, such as ID and
            // IsActive, which the click and row handlers read by name.
            var campaignHeaders =
                CampaignService.GetAll().Select(
                    r => new
                         {
                             r.ID,
                             r.CampaignNo,
                             CampaignType = Enumerator<CampaignType>.Name(r.CampaignTypeID),
                             r.StartDate,
                             Employee = r.selradex_employee_master.Name,
                             r.IsActive
                         }).ToList();
            ugResult.DataSource = campaignHeaders;
            ugResult.DataBind();
        }
    }
}
