/*
 * Lists employees in a grid, filters them by name, opens an editor to add or edit one, deletes the
 * selected one and previews a report of all employees. BindGridView and the Find handler both
 * project service results into the same anonymous shape (Role, ID, Name, MobileNo, IsActive),
 * whose property names must match the column keys the grid band declares. ID and IsActive are
 * hidden columns that the edit, delete and row-colouring code still reads. The report is built by
 * GetReportObjects on a BackgroundWorker thread, and the completion handler then hides the loader
 * and opens the preview.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

using Infragistics.Win.UltraWinGrid;

using SELRADEX.Services;
using SELRADEX.Utils;
using SELRADEX.ServerData;

using Microsoft.Reporting.WinForms;

namespace Administration
{
    public partial class EmployeeViewForm : BaseForm
    {
        public EmployeeViewForm()
        {
            InitializeComponent();
        }

        #region Events
        private void EmployeeViewForm_Load(object sender, EventArgs e)
        {
            BindGridView();
        }

        private void ugResult_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The cast expects every IsActive cell to hold a boolean; inactive employees get a red
            // row background.
            if (!(bool)e.Row.Cells["IsActive"].Value)
                e.Row.CellAppearance.BackColor = System.Drawing.Color.Red;
        }

        private void uBtnFind_Click(object sender, EventArgs e)
        {
            // Sorting by type and then by name happens before the filter, which keeps names that
            // begin with the search text, ignoring case. When the type name lookup returns an
            // empty string, Role becomes "Others".
            var list = EmployeeService.GetAll()
                .OrderBy(o => o.EmployeeTypeID).ThenBy(o => o.Name)
                .Where(r => r.Name.StartsWith(this.uTxtSearch.Text, StringComparison.OrdinalIgnoreCase))
                .Select(r => new
                {
                    Role = Enumerator<EmployeeType>.Name(r.EmployeeTypeID) == "" ? "Others" : Enumerator<EmployeeType>.Name(r.EmployeeTypeID),
                    r.ID,
                    r.Name,
                    r.MobileNo,
                    r.IsActive
                })
                .ToList();

            this.ugResult.DataSource = list;
            this.ugResult.DataBind();
            // After each rebind, every row is expanded so that rows under the grid's grouping stay
            // visible.
            this.ugResult.Rows.ExpandAll(true);
        }

        private void uBtnAdd_Click(object sender, EventArgs e)
        {
            BaseForm frm = new EmployeeEditorForm();
            OpenForm(frm, this);
        }

        private void uBtnEdit_Click(object sender, EventArgs e)
        {
            // Only the first selected row is used, even when several are selected.
            if (this.ugResult.Selected.Rows.Count == 0)
            {
                ShowWarning("Please select at least one executive to edit");
                return;
            }

            // The ID cell must hold a boxed long, or this cast throws.
            long id = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;

            BaseForm frm = new EmployeeEditorForm();
            // Id is set before OpenForm, so the editor receives the record to load.
            frm.Id = id;
            OpenForm(frm, this);
        }

        private void uBtnDelete_Click(object sender, EventArgs e)
        {
            if (this.ugResult.Selected.Rows.Count == 0)
            {
                ShowWarning("Please select at least one executive to delete");
                return;
            }

            long id = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;

            selradex_employee_master emp = EmployeeService.Delete(id);
            // A null result skips the message and leaves the grid as it was.
            if (emp != null)
            {
                ShowInformation("Information deleted successfully");
                BindGridView();
            }
        }

        private void uBtnPreview_Click(object sender, EventArgs e)
        {
            // A click while the worker is still busy with a previous report is ignored.
            if (this.bgWorker.IsBusy) return;
            // The indicator is started here and stopped only in the completion handler.
            uaiLoader.Visible = true;
            uaiLoader.AnimationEnabled = true;
            uaiLoader.Start();

            this.bgWorker.RunWorkerAsync();
        }

        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread, so it must not touch controls; any exception it throws
            // reaches the completion handler as e.Error.
            e.Result = GetReportObjects();
        }

        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The loader is reset before the outcome is checked, so it also disappears after
            // errors.
            uaiLoader.Stop();
            uaiLoader.AnimationEnabled = false;
            uaiLoader.Visible = false;

            if (e.Cancelled)
                ShowWarning("Cancelled!");
            else if (e.Error != null)
                ShowError("Error: " + e.Error.Message);
            else
            {
                if (e.Result != null)
                {
                    // The as cast yields null for any other result type, which PreviewReport then
                    // receives.
                    BaseForm.LocalReportSourceAndParams reportSourceParams = e.Result as BaseForm.LocalReportSourceAndParams;
                    this.PreviewReport(reportSourceParams, "Administration.Reports.ReportAllEmployees.rdlc");
                }
            }
        }

        private void uBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Methods
        /// <summary>
        /// Runs on load and after a delete, with the same projection as Find but with no name
        /// filter.
        /// </summary>
        public void BindGridView()
        {
            var list = EmployeeService.GetAll()
                .OrderBy(o => o.EmployeeTypeID).ThenBy(o => o.Name)
                .Select(r => new
                {
                    Role = Enumerator<EmployeeType>.Name(r.EmployeeTypeID) == "" ? "Others" : Enumerator<EmployeeType>.Name(r.EmployeeTypeID),
                    r.ID,
                    r.Name,
                    r.MobileNo,
                    r.IsActive
                })
                .ToList();

            this.ugResult.DataSource = list;
            this.ugResult.DataBind();
            this.ugResult.Rows.ExpandAll(true);
        }

        protected LocalReportSourceAndParams GetReportObjects()
        {
            List<administration_usp_employees_Result> ds = AdminReportingService.GetEmployees();
            // The data source name "dsR1" and the parameter name "rptParam" must match the names
            // used by the report definition.
            ReportDataSource repDataSource1 = new ReportDataSource("dsR1", ds);

            IList<ReportParameter> rptParams = new List<ReportParameter>();
            rptParams.Add(new ReportParameter("rptParam", String.Format("Date: {0}", DateTime.Now.ToString("dd/MM/yyyy"))));

            BaseForm.LocalReportSourceAndParams reportSourceAndParams = new BaseForm.LocalReportSourceAndParams();
            reportSourceAndParams.ReportDataSources = new ReportDataSource[] { repDataSource1 };
            reportSourceAndParams.ReportParameters = rptParams;

            return reportSourceAndParams;
        } 
        #endregion
    }
}
