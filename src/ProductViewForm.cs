/*
 * Lists products in a grid, grouped by category, with red rows for inactive ones, and lets the
 * user search, add, edit, delete or restore, and print. ProductService supplies the products, and
 * BindGridView reloads the grid after each change. The editor form is opened through OpenForm, and
 * the grid is reloaded as soon as that call returns. Printing runs GetReportObjects on the
 * BackgroundWorker, then shows the report through PreviewReport on the UI thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Reporting.WinForms;
using SELRADEX.Services;
using SELRADEX.ServerData;
using System.Linq;
using SELRADEX.Utils;

namespace Administration
{
    public class ProductViewForm : BaseForm
    {
        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraButton uBtnDelete;
        private Infragistics.Win.Misc.UltraButton uBtnEdit;
        private Infragistics.Win.Misc.UltraButton uBtnAdd;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
        private Infragistics.Win.Misc.UltraPanel uPanelTop;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtSearch;
        private Infragistics.Win.Misc.UltraButton uBtnFind;
        private Infragistics.Win.Misc.UltraButton uBtnPreview;
        private Infragistics.Win.Misc.UltraPanel uPanelBody;
        /// <summary>
        /// Bound to an anonymous projection, so row cells are reached by the column names ID,
        /// Category, Name and IsActive; ID and IsActive are hidden but still read by the handlers.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugResult;
        private Infragistics.Win.UltraActivityIndicator.UltraActivityIndicator uaiLoader;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private System.ComponentModel.IContainer components = null;

        public ProductViewForm()
        {
            InitializeComponent();
        }

        private void ProductViewForm_Load(object sender, EventArgs e)
        {            
            BindGridView();
        }

        private void uBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs for each row as it is bound, so inactive products are coloured red again after
        /// every rebind. The IsActive value is unboxed straight to bool.
        /// </summary>
        private void ugResult_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (!(bool)e.Row.Cells["IsActive"].Value)
                e.Row.CellAppearance.BackColor = Color.Red;
        }

        /// <summary>
        /// Makes one button serve both ways: the clicked row's IsActive flag decides whether it
        /// reads Restore or Delete, matching what DeleteOrRestore will do.
        /// </summary>
        private void ugResult_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (!(bool)e.Cell.Row.Cells["IsActive"].Value)
            {
                uBtnDelete.Text = "Restore";
                uBtnDelete.Appearance.Image = Administration.Properties.Resources.undo;
            }
            else
            {
                uBtnDelete.Text = "Delete";
                uBtnDelete.Appearance.Image = Administration.Properties.Resources.Delete;
            }
        }

        /// <summary>
        /// StartsWith ignores case, so "ab" matches "Abacus"; an empty search box matches every
        /// name and shows the full list.
        /// </summary>
        private void uBtnFind_Click(object sender, EventArgs e)
        {
            var products = ProductService.GetAll().Where(r => 
                r.Name.StartsWith(uTxtSearch.Text, StringComparison.OrdinalIgnoreCase))
                .Select(r => new { r.ID, Category = r.selradex_product_category_master.Name, r.Name, r.IsActive }).ToList();
            ugResult.DataSource = products;
            ugResult.DataBind();
            // The grid groups rows by Category, so without expanding, only the collapsed group
            // rows would show.
            ugResult.Rows.ExpandAll(true);
        }

        private void uBtnAdd_Click(object sender, EventArgs e)
        {
            var form = new ProductEditorForm();
            OpenForm(form, this);
            // Reloads the full list afterwards, which also drops any filter applied by Find.
            BindGridView();
        }

        private void uBtnEdit_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count <= 0)
            {
                ShowWarning("Please select at least one product to edit");
                return;
            }

            // Only the first selected row is used. The unboxing cast needs the ID cell to hold a
            // long.
            var productId = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;
            var form = new ProductEditorForm { Id = productId };
            OpenForm(form, this);
            BindGridView();
        }

        private void uBtnDelete_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count <= 0)
            {
                ShowWarning("Please select at least one product to delete/restore.");
                return;
            }

            var productId = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;
            // A null result means nothing changed, so neither the message nor a reload happens.
            var product = ProductService.DeleteOrRestore(productId);
            if (product != null)
            {
                ShowInformation("Information deleted successfully");
                BindGridView();
            }
        }

        private void uBtnPreview_Click(object sender, EventArgs e)
        {
            // A click while a previous run is still busy is ignored.
            if (bgWorker.IsBusy) return;
            // The indicator stays running until RunWorkerCompleted stops and hides it.
            uaiLoader.Visible = true;
            uaiLoader.AnimationEnabled = true;
            uaiLoader.Start();
            bgWorker.RunWorkerAsync();
        }

        #region Background worker

        /// <summary>
        /// Runs off the UI thread, so it only fetches data and builds report objects; controls are
        /// touched in RunWorkerCompleted.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = GetReportObjects();
        }

        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.uaiLoader.Update();
        }

        /// <summary>
        /// Raised back on the UI thread. An exception thrown in DoWork arrives here as e.Error
        /// rather than crashing the form.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.uaiLoader.Stop();
            uaiLoader.AnimationEnabled = false;
            this.uaiLoader.Visible = false;

            if (e.Cancelled)
            {
                this.ShowWarning("Cancelled!");
            }
            else if (e.Error != null)
            {
                this.ShowError("Error: " + e.Error.Message);
            }
            else
            {
                if (e.Result != null)
                {
                    var resultArg = e.Result as LocalReportSourceAndParams;
                    // The "dsR1" data source and "rptParam" parameter names built in
                    // GetReportObjects must match those declared in this report definition.
                    PreviewReport(resultArg, "Administration.Reports.ReportAllProducts.rdlc");
                }
            }
        }

        #endregion
        #region Implementation Methods

        /// <summary>
        /// Projects each product to ID, its category master's Name, its own Name and IsActive;
        /// these names must match the designer's grid columns.
        /// </summary>
        public void BindGridView()
        {
            var products = ProductService.GetAll().Select(r => 
                new { r.ID, Category = r.selradex_product_category_master.Name, r.Name, r.IsActive }).ToList();
            ugResult.DataSource = products;
            ugResult.DataBind();
            ugResult.Rows.ExpandAll(true);
        }

        protected LocalReportSourceAndParams GetReportObjects()
        {
            //report data sources
            List<administration_usp_products_Result> dataSource = AdminReportingService.GetProducts();
            ReportDataSource rds1 = new ReportDataSource("dsR1", dataSource);
            IList<ReportParameter> reportParameters = new List<ReportParameter>();
            // The day/month/year text is fixed when the report objects are built, not when the
            // preview is shown.
            reportParameters.Add(new ReportParameter("rptParam", string.Format("Date: {0}", DateTime.Now.ToString("dd/MM/yyyy"))));
            return new LocalReportSourceAndParams
            {
                ReportDataSources = new ReportDataSource[] { rds1 },
                ReportParameters = reportParameters
            };
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Category is created as an ascending group-by column, which, with the OutlookGroupBy
        /// view, makes the grid group by category. Each SetChildIndex(..., 0) call moves its
        /// control to the front, so uPanelBody ends at index 0 and docks last. Its Fill then takes
        /// whatever space the top panel, bottom panel and loader leave.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Category", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, true);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsActive");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnPreview = new Infragistics.Win.Misc.UltraButton();
            this.uBtnDelete = new Infragistics.Win.Misc.UltraButton();
            this.uBtnEdit = new Infragistics.Win.Misc.UltraButton();
            this.uBtnAdd = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.uPanelTop = new Infragistics.Win.Misc.UltraPanel();
            this.uTxtSearch = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uBtnFind = new Infragistics.Win.Misc.UltraButton();
            this.uPanelBody = new Infragistics.Win.Misc.UltraPanel();
            this.ugResult = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uaiLoader = new Infragistics.Win.UltraActivityIndicator.UltraActivityIndicator();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            this.uPanelTop.ClientArea.SuspendLayout();
            this.uPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtSearch)).BeginInit();
            this.uPanelBody.ClientArea.SuspendLayout();
            this.uPanelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugResult)).BeginInit();
            this.SuspendLayout();
            // 
            // uPanelBottom
            // 
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnPreview);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnDelete);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnEdit);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnAdd);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelBottom.Location = new System.Drawing.Point(4, 327);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(434, 32);
            this.uPanelBottom.TabIndex = 5;
            // 
            // uBtnPreview
            // 
            appearance1.Image = Administration.Properties.Resources.Print;
            this.uBtnPreview.Appearance = appearance1;
            this.uBtnPreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnPreview.Location = new System.Drawing.Point(210, 0);
            this.uBtnPreview.Name = "uBtnPreview";
            this.uBtnPreview.Size = new System.Drawing.Size(70, 32);
            this.uBtnPreview.TabIndex = 9;
            this.uBtnPreview.Text = "Print";
            this.uBtnPreview.Click += new System.EventHandler(this.uBtnPreview_Click);
            // 
            // uBtnDelete
            // 
            appearance2.Image = Administration.Properties.Resources.Delete;
            this.uBtnDelete.Appearance = appearance2;
            this.uBtnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnDelete.Location = new System.Drawing.Point(140, 0);
            this.uBtnDelete.Name = "uBtnDelete";
            this.uBtnDelete.Size = new System.Drawing.Size(70, 32);
            this.uBtnDelete.TabIndex = 8;
            this.uBtnDelete.Text = "Delete";
            this.uBtnDelete.Click += new System.EventHandler(this.uBtnDelete_Click);
            // 
            // uBtnEdit
            // 
            appearance3.Image = Administration.Properties.Resources.Edit;
            this.uBtnEdit.Appearance = appearance3;
            this.uBtnEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnEdit.Location = new System.Drawing.Point(70, 0);
            this.uBtnEdit.Name = "uBtnEdit";
            this.uBtnEdit.Size = new System.Drawing.Size(70, 32);
            this.uBtnEdit.TabIndex = 7;
            this.uBtnEdit.Text = "Edit";
            this.uBtnEdit.Click += new System.EventHandler(this.uBtnEdit_Click);
            // 
            // uBtnAdd
            // 
            appearance4.Image = Administration.Properties.Resources.Add;
            this.uBtnAdd.Appearance = appearance4;
            this.uBtnAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnAdd.Location = new System.Drawing.Point(0, 0);
            this.uBtnAdd.Name = "uBtnAdd";
            this.uBtnAdd.Size = new System.Drawing.Size(70, 32);
            this.uBtnAdd.TabIndex = 6;
            this.uBtnAdd.Text = "Add";
            this.uBtnAdd.Click += new System.EventHandler(this.uBtnAdd_Click);
            // 
            // uBtnClose
            // 
            appearance5.Image = Administration.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance5;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(359, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 32);
            this.uBtnClose.TabIndex = 10;
            this.uBtnClose.Text = "Close";
            this.uBtnClose.Click += new System.EventHandler(this.uBtnClose_Click);
            // 
            // uPanelTop
            // 
            this.uPanelTop.ClientArea.Controls.Add(this.uTxtSearch);
            this.uPanelTop.ClientArea.Controls.Add(this.uBtnFind);
            this.uPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.uPanelTop.Location = new System.Drawing.Point(4, 26);
            this.uPanelTop.Name = "uPanelTop";
            this.uPanelTop.Size = new System.Drawing.Size(434, 32);
            this.uPanelTop.TabIndex = 0;
            // 
            // uTxtSearch
            // 
            appearance6.Image = Administration.Properties.Resources.Search;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.uTxtSearch.Appearance = appearance6;
            this.uTxtSearch.AutoSize = false;
            this.uTxtSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uTxtSearch.Location = new System.Drawing.Point(0, 0);
            this.uTxtSearch.Name = "uTxtSearch";
            this.uTxtSearch.Size = new System.Drawing.Size(359, 32);
            this.uTxtSearch.TabIndex = 1;
            // 
            // uBtnFind
            // 
            appearance7.Image = Administration.Properties.Resources.Find;
            this.uBtnFind.Appearance = appearance7;
            this.uBtnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnFind.Location = new System.Drawing.Point(359, 0);
            this.uBtnFind.Name = "uBtnFind";
            this.uBtnFind.Size = new System.Drawing.Size(75, 32);
            this.uBtnFind.TabIndex = 2;
            this.uBtnFind.Text = "Find";
            this.uBtnFind.Click += new System.EventHandler(this.uBtnFind_Click);
            // 
            // uPanelBody
            // 
            this.uPanelBody.ClientArea.Controls.Add(this.ugResult);
            this.uPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uPanelBody.Location = new System.Drawing.Point(4, 58);
            this.uPanelBody.Name = "uPanelBody";
            this.uPanelBody.Size = new System.Drawing.Size(434, 269);
            this.uPanelBody.TabIndex = 3;
            // 
            // ugResult
            // 
            this.ugResult.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 206;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 398;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 84;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.ugResult.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            this.ugResult.DisplayLayout.GroupByBox.Appearance = appearance8;
            this.ugResult.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugResult.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugResult.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugResult.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugResult.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugResult.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugResult.Location = new System.Drawing.Point(0, 0);
            this.ugResult.Name = "ugResult";
            this.ugResult.Size = new System.Drawing.Size(434, 269);
            this.ugResult.TabIndex = 4;
            this.ugResult.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugResult_InitializeRow);
            this.ugResult.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugResult_ClickCell);
            // 
            // uaiLoader
            // 
            this.uaiLoader.AnimationSpeed = 25;
            this.uaiLoader.CausesValidation = true;
            this.uaiLoader.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uaiLoader.Location = new System.Drawing.Point(4, 359);
            this.uaiLoader.Name = "uaiLoader";
            this.uaiLoader.Size = new System.Drawing.Size(434, 16);
            this.uaiLoader.TabIndex = 7;
            this.uaiLoader.TabStop = true;
            this.uaiLoader.Visible = false;
            // 
            // bgWorker
            // 
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWorker_ProgressChanged);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // ProductViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 379);
            this.Controls.Add(this.uPanelBody);
            this.Controls.Add(this.uPanelTop);
            this.Controls.Add(this.uPanelBottom);
            this.Controls.Add(this.uaiLoader);
            this.Name = "ProductViewForm";
            this.Text = "List Of Products";
            this.Load += new System.EventHandler(this.ProductViewForm_Load);
            this.Controls.SetChildIndex(this.uaiLoader, 0);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.uPanelTop, 0);
            this.Controls.SetChildIndex(this.uPanelBody, 0);
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            this.uPanelTop.ClientArea.ResumeLayout(false);
            this.uPanelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtSearch)).EndInit();
            this.uPanelBody.ClientArea.ResumeLayout(false);
            this.uPanelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugResult)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
