/*
 * Lists retailers in a grid and lets the user filter them by name, add, edit or delete one, and
 * print a report of all retailers. Loading the form and a successful delete both rebuild the grid
 * through BindGridView, while Find binds a filtered list of the same shape. Print runs
 * GetReportObjects on bgWorker away from the UI thread and hands the result to PreviewReport in
 * the completion handler. The grid's hidden ID and IsActive columns are read by edit, delete and
 * row colouring, so the projected property names must match the designer's column keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SELRADEX.Services;
using DAL = SELRADEX.ServerData;
using Utils = SELRADEX.Utils;
using Report = Microsoft.Reporting.WinForms;
using Model = SELRADEX.ServerData;

namespace Administration
{
    public partial class RetailerViewForm : BaseForm
    {
        public RetailerViewForm()
        {
            InitializeComponent();
        }
        /***************************
         * Events Block
         ***************************/
        private void uBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void RetailerViewForm_Load(object sender, EventArgs e)
        {
            BindGridView();
        }

        private void ugResult_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Inactive rows are painted red; the unboxing cast needs the IsActive cell to hold a
            // non-null bool.
            if (!(Boolean)e.Row.Cells["IsActive"].Value)
                e.Row.CellAppearance.BackColor = Color.Red;
        }
        private void uBtnFind_Click(object sender, EventArgs e)
        {
            // The case-insensitive prefix match returns every retailer when the search box is
            // empty, because any string starts with the empty string.
            var data = RetailerService.GetAll()
                .Where(r => r.Name.StartsWith(uTxtSearch.Text,StringComparison.OrdinalIgnoreCase))
                .Select(r => new { 
                    ID = r.ID, 
                    Customer = r.selradex_customer_master.Name, 
                    Name = r.Name, 
                    MobileNo = r.MobileNo,
                    IsActive = r.IsActive
                })
                .ToList();
            ugResult.DataSource = data;
            ugResult.DataBind();
            // ExpandAll(true) opens every row and group recursively, since the grid is set to the
            // OutlookGroupBy view style.
            ugResult.Rows.ExpandAll(true);
        }
        private void uBtnAdd_Click(object sender, EventArgs e)
        {
            var form = new RetailerEditorForm();
            OpenForm(form, this);
        }

        private void uBtnEdit_Click(object sender, EventArgs e)
        {
            if (!(ugResult.Selected.Rows.Count > 0))
            {
                ShowWarning("Please select at least one customer to edit");
                return;
            }
            // Only the first selected row is used, and the hidden ID cell must hold a boxed long
            // for this cast to succeed.
            long id = (long)(ugResult.Selected.Rows[0].Cells["ID"].Value);
            var form = new RetailerEditorForm();
            form.Id = id;
            OpenForm(form, this);
        }

        private void uBtnDelete_Click(object sender, EventArgs e)
        {
            if (!(ugResult.Selected.Rows.Count > 0))
            {
                ShowWarning("Please select at least one retailer to delete");
                return;
            }
            long id = (long)(ugResult.Selected.Rows[0].Cells["ID"].Value);
            // A null return from Delete ends the handler with no message and no grid refresh.
            var retailer = RetailerService.Delete(id);
            if (retailer != null)
            {
                ShowInformation("Information deleted successfully");
                BindGridView();
            }
        }
        private void uBtnPreview_Click(object sender, EventArgs e)
        {
            // A click while the previous report is still being prepared is ignored.
            if (bgWorker.IsBusy) return;
            uaiLoader.Visible = true;
            uaiLoader.AnimationEnabled = true;
            uaiLoader.Start();
            bgWorker.RunWorkerAsync();
        }
        /*******************
         * BACKGROUND WORKER
         *******************/
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on a worker thread, so it must not touch controls; any exception it throws
            // arrives in RunWorkerCompleted as e.Error.
            e.Result = GetReportObjects();
        }

        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The loader is hidden before the outcome is checked, so it stops whether the report
            // succeeded, failed or was cancelled.
            uaiLoader.Stop();
            uaiLoader.AnimationEnabled = false;
            uaiLoader.Visible = false;
            if (e.Cancelled) ShowWarning("Cancelled!");
            else if (e.Error != null) ShowError("Error: " + e.Error.Message);
            else
            {
                if (e.Result != null)
                {
                    // The as cast gives null if DoWork returned some other type.
                    BaseForm.LocalReportSourceAndParams result = (e.Result) as BaseForm.LocalReportSourceAndParams;
                    PreviewReport(result, @"Administration.Reports.ReportAllRetailers.rdlc");
                }
            }
        }

        /***********************
         * Methods Block
         ***********************/
        public void BindGridView()
        {
            var data = RetailerService.GetAll()
                .Select(r => new { 
                    ID = r.ID, 
                    Customer = r.selradex_customer_master.Name, 
                    Name = r.Name, 
                    MobileNo = r.MobileNo,
                    IsActive = r.IsActive
                })
                .ToList();
            ugResult.DataSource = data;
            ugResult.DataBind();
            ugResult.Rows.ExpandAll(true);
        }
        protected BaseForm.LocalReportSourceAndParams GetReportObjects()
        {
            var data = AdminReportingService.GetRetailers();
            // The names dsR1 and rptParam must match the dataset and parameter names declared in
            // the rdlc report.
            Report.ReportDataSource ds1 = new Report.ReportDataSource("dsR1", data);
            IList<Report.ReportParameter> paramList = new List<Report.ReportParameter>();
            // In the custom format, each slash is replaced by the current culture's date
            // separator, and the date comes from the local clock.
            paramList.Add(new Report.ReportParameter("rptParam", string.Format("Date: {0}", DateTime.Now.ToString("dd/MM/yyyy"))));
            var reportObjects = new BaseForm.LocalReportSourceAndParams();
            reportObjects.ReportDataSources = new Report.ReportDataSource[] { ds1 };
            reportObjects.ReportParameters = paramList;
            return reportObjects;
        }
    }
}
