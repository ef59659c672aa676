/*
 * Shows customers in a grid bound to a projection of CustomerService.GetAll() with ID, Name,
 * MobileNo and IsActive, whose names match the designer's grid columns. Inactive rows are painted
 * red, and the Delete button becomes Restore when the clicked row is inactive. The grid is
 * reloaded after Add, after Edit, and after a delete or restore that returns a result. Print
 * builds the report data on a background worker, shows the activity indicator until the worker
 * completes, then previews the report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SELRADEX.Services;
using Microsoft.Reporting.WinForms;
using SELRADEX.ServerData;

namespace Administration
{
	public partial class CustomerViewForm : BaseForm
	{
		public CustomerViewForm()
		{
			InitializeComponent();
		}
		private void uBtnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void CustomerViewForm_Load(object sender, EventArgs e)
		{
			this.BindGridView();
		}

		private void ugResult_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
			// The IsActive cell is unboxed straight to bool, so every bound row must carry a bool
			// in that column.
			if (!(bool)e.Row.Cells["IsActive"].Value)
				e.Row.CellAppearance.BackColor = Color.Red;
		}

		private void ugResult_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
		{
			// CellClickAction is RowSelect, so the clicked row becomes the selection that
			// uBtnDelete_Click reads.
			if (!(bool)e.Cell.Row.Cells["IsActive"].Value)
			{
				this.uBtnDelete.Text = "Restore";
				this.uBtnDelete.Appearance.Image = Administration.Properties.Resources.undo;
			}
			else
			{
				this.uBtnDelete.Text = "Delete";
				this.uBtnDelete.Appearance.Image = Administration.Properties.Resources.Delete;
			}
		}

		private void uBtnFind_Click(object sender, EventArgs e)
		{
			// The name match is a case-insensitive prefix match, so an empty search box matches
			// every customer. The projection has the same shape as in BindGridView, so the
			// designer's columns stay bound.
			var result = CustomerService.GetAll().Where(r => r.Name.StartsWith(this.uTxtSearch.Text, StringComparison.OrdinalIgnoreCase)).Select(r => new { ID = r.ID, Name = r.Name, MobileNo = r.MobileNo, IsActive = r.IsActive }).ToList();
			this.ugResult.DataSource = result;
			this.ugResult.DataBind();
		}

		private void uBtnAdd_Click(object sender, EventArgs e)
		{
			BaseForm form = new CustomerEditorForm();
			OpenForm(form, this);
			// The grid is reloaded once OpenForm returns, to pick up changes made in the editor.
			this.BindGridView();
		}

		private void uBtnEdit_Click(object sender, EventArgs e)
		{
			if (this.ugResult.Selected.Rows.Count <= 0)
			{
				ShowWarning("Please select at least one customer to edit");
				return;
			}
			// Only the first selected row is used, and its ID cell is unboxed to long.
			long id = (long)this.ugResult.Selected.Rows[0].Cells["ID"].Value;
			BaseForm form = new CustomerEditorForm();
			form.Id = id;
			OpenForm(form, this);
			this.BindGridView();
		}

		private void uBtnDelete_Click(object sender, EventArgs e)
		{
			if (this.ugResult.Selected.Rows.Count <= 0)
			{
				ShowWarning("Please select at least one customer to delete/restore.");
				return;
			}
			long id = (long)this.ugResult.Selected.Rows[0].Cells["ID"].Value;
			// One call toggles the customer between deleted and restored; a null result skips both
			// the message and the reload.
			var result = CustomerService.DeleteOrRestore(id);
			if (result != null)
			{
				ShowInformation("Information deleted successfully");
				this.BindGridView();
			}
		}

		private void uBtnPreview_Click(object sender, EventArgs e)
		{
			// A click while the report of an earlier one is still being prepared is ignored.
			if (this.bgWorker.IsBusy) return;
			// The indicator stays visible until bgWorker_RunWorkerCompleted hides it.
			this.uaiLoader.Visible = true;
			this.uaiLoader.AnimationEnabled = true;
			this.uaiLoader.Start();
			this.bgWorker.RunWorkerAsync();
		}

		private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			// Runs on the worker thread, and the value reaches RunWorkerCompleted through
			// e.Result.
			e.Result = GetReportObjects();
		}

		private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			this.uaiLoader.Update();
		}

		private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			this.uaiLoader.Stop();
			this.uaiLoader.AnimationEnabled = false;
			this.uaiLoader.Visible = false;
			if (e.Cancelled)
			{
				ShowWarning("Cancelled!");
			}
			else if (e.Error != null)
			{
				ShowError("Error: " + e.Error.Message);
			}
			else
			{
				if (e.Result == null) return;
				// The as cast yields null if the result is of any other type.
				var reportObjects = e.Result as LocalReportSourceAndParams;
				PreviewReport(reportObjects, "Administration.Reports.ReportAllCustomers.rdlc");
			}
		}

		public void BindGridView()
		{
			var result = CustomerService.GetAll().Select(r => new { ID = r.ID, Name = r.Name, MobileNo = r.MobileNo, IsActive = r.IsActive}).ToList();
			this.ugResult.DataSource = result;
			this.ugResult.DataBind();
		}
		protected LocalReportSourceAndParams GetReportObjects()
		{
			var records = AdminReportingService.GetCustomers();
			// "dsR1" must match the dataset name in the report definition, or the report gets no
			// rows.
			var rptDataSource = new ReportDataSource("dsR1", records);
			IList<ReportParameter> parameters = new List<ReportParameter>();
			parameters.Add(new ReportParameter("rptParam", string.Format("Date: {0}", DateTime.Now.ToString("dd/MM/yyyy"))));
			var value = new LocalReportSourceAndParams();
			value.ReportDataSources = new ReportDataSource[] { rptDataSource };
			value.ReportParameters = parameters;
			return value;
		}
	}
}
