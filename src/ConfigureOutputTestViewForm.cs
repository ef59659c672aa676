/*
 * Lists configured output tests in a grid with search, add, edit and delete actions. The load
 * handler and the Find button both read every record through ConfigureOutputTestService.GetAll and
 * turn each one into a flat row of ID, category, product, mandatory flag, parameter, acceptable
 * result, tolerance and active flag. Add and Edit open the editor form and then rebind the grid.
 * Delete passes the first selected row's ID to the service. Rows whose IsActive is false are
 * painted red.
 */
using Administration.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


using SELRADEX.ServerData;
using SELRADEX.Utils;
using SELRADEX.Services;

namespace Administration
{
    public class ConfigureOutputTestViewForm : BaseForm
    {
        #region Constructors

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
        private Infragistics.Win.UltraWinGrid.UltraGrid ugResult;
        private System.ComponentModel.IContainer components = null;

        public ConfigureOutputTestViewForm()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Events

        private void ConfigureOutputTestViewForm_Load(object sender, EventArgs e)
        {
            BindGridView();            
        }
        #endregion

        #region GridEvents

        private void ugResult_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // IsActive is bound but hidden, so each row's flag can be read here. The cast needs
            // the cell to hold a non-null bool.
            if (!(bool)e.Row.Cells["IsActive"].Value)
                e.Row.CellAppearance.BackColor = Color.Red;
        }

        #endregion GridEvents

        #region ButtonEvents
        private void uBtnFind_Click(object sender, EventArgs e)
        {
            // Same projection as BindGridView, plus a case-insensitive prefix filter on Parameter.
            // For example, "pre" matches "Pressure" but not "Low pressure". An empty search box
            // keeps every row, because any string starts with "".
            var result = (from r in ConfigureOutputTestService.GetAll()
                          where r.Parameter.StartsWith(uTxtSearch.Text, StringComparison.OrdinalIgnoreCase)
                          select new
                          {
                              // These property names must match the column keys declared in
                              // InitializeComponent, including the spellings IsMandetory and
                              // TolaranceLimit. Keep both in step when renaming, or the configured
                              // captions, widths and hidden flags will not attach to the bound
                              // columns.
                              ID = r.ID,
                              Category = r.selradex_product_master.selradex_product_category_master.Name,
                              Product = r.selradex_product_master.Name,
                              IsMandetory = r.IsMandatory,
                              Parameter = r.Parameter,
                              AcceptableResult = r.AcceptableResult,
                              TolaranceLimit = r.ToleranceLimit,
                              IsActive = r.IsActive
                          }).ToList();

            ugResult.DataSource = result;
            ugResult.DataBind();
            // The band uses OutlookGroupBy, so rows may sit under group rows. Expanding them all
            // keeps every record visible after a bind.
            ugResult.Rows.ExpandAll(true);
        }

        private void uBtnAdd_Click(object sender, EventArgs e)
        {
            BaseForm entryForm = new ConfigureOutputTestEditorForm();
            OpenForm(entryForm, this);
            // Reloads from the service so the grid reflects whatever the editor saved.
            BindGridView();
        }

        private void uBtnEdit_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count <= 0)
            {
                ShowWarning("Please select at least one information to edit");
                return;
            }
            // Only the first selected row is used, even when several are selected. The cast needs
            // the ID value to be an Int64.
            var id = (Int64)ugResult.Selected.Rows[0].Cells["ID"].Value;
            BaseForm entryForm = new ConfigureOutputTestEditorForm();
            entryForm.Id = id;
            OpenForm(entryForm, this);
            BindGridView();
        }

        private void uBtnDelete_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count <= 0)
            {
                ShowWarning("Please select at least one information to delete");
                return;
            }
            var id = (Int64)ugResult.Selected.Rows[0].Cells["ID"].Value;
            var result = ConfigureOutputTestService.Delete(id);
            // A non-null result is treated as success. On null, no message is shown and the grid
            // is not refreshed.
            if (result != null)
            {
                ShowInformation("Information deleted successfully");
                BindGridView();
            }
        }

        private void uBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion ButtonEvents

        #region Methods
        /// <summary>
        /// Rebinds the full, unfiltered list. After add, edit or delete, any search filter from
        /// Find is no longer applied, though the text stays in the box.
        /// </summary>
        public void BindGridView()
        {
            var result = (from r in ConfigureOutputTestService.GetAll()

                          select new
                          {
                              ID = r.ID,
                              Category = r.selradex_product_master.selradex_product_category_master.Name,
                              Product = r.selradex_product_master.Name,
                              IsMandetory = r.IsMandatory,
                              Parameter = r.Parameter,
                              AcceptableResult = r.AcceptableResult,
                              TolaranceLimit = r.ToleranceLimit,
                              IsActive = r.IsActive
                          }).ToList();

            ugResult.DataSource = result;
            ugResult.DataBind();
            ugResult.Rows.ExpandAll(true);
        }
        #endregion Methods

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ID and IsActive are hidden columns but stay bound so the handlers can read them.
        /// Category is sorted ascending.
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
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Product");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsMandetory");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Parameter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AcceptableResult");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TolaranceLimit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsActive");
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
            this.uPanelBottom.Location = new System.Drawing.Point(4, 343);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(558, 32);
            this.uPanelBottom.TabIndex = 5;
            // 
            // uBtnPreview
            // 
            appearance1.Image = Resources.Print;
            this.uBtnPreview.Appearance = appearance1;
            this.uBtnPreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnPreview.Location = new System.Drawing.Point(210, 0);
            this.uBtnPreview.Name = "uBtnPreview";
            this.uBtnPreview.Size = new System.Drawing.Size(70, 32);
            this.uBtnPreview.TabIndex = 9;
            this.uBtnPreview.Text = "Print";
            // 
            // uBtnDelete
            // 
            appearance2.Image = Resources.Delete;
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
            appearance3.Image = Resources.Edit;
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
            appearance4.Image = Resources.Add;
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
            appearance5.Image = Resources.close;
            this.uBtnClose.Appearance = appearance5;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(483, 0);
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
            this.uPanelTop.Size = new System.Drawing.Size(558, 32);
            this.uPanelTop.TabIndex = 0;
            // 
            // uTxtSearch
            // 
            appearance6.Image = Resources.Search;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.uTxtSearch.Appearance = appearance6;
            this.uTxtSearch.AutoSize = false;
            this.uTxtSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uTxtSearch.Location = new System.Drawing.Point(0, 0);
            this.uTxtSearch.Name = "uTxtSearch";
            this.uTxtSearch.Size = new System.Drawing.Size(483, 32);
            this.uTxtSearch.TabIndex = 1;
            // 
            // uBtnFind
            // 
            appearance7.Image = Resources.Find;
            this.uBtnFind.Appearance = appearance7;
            this.uBtnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnFind.Location = new System.Drawing.Point(483, 0);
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
            this.uPanelBody.Size = new System.Drawing.Size(558, 285);
            this.uPanelBody.TabIndex = 3;
            // 
            // ugResult
            // 
            this.ugResult.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 69;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 109;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn4.Header.Caption = "Mandetory?";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 74;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 114;
            ultraGridColumn6.Header.Caption = "Acceptable Result";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 111;
            ultraGridColumn7.Header.Caption = "Tolarance Limit";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 114;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 90;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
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
            this.ugResult.Size = new System.Drawing.Size(558, 285);
            this.ugResult.TabIndex = 4;
            this.ugResult.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugResult_InitializeRow);
            // 
            // ConfigureOutputTestViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(566, 379);
            this.ControlBox = false;
            this.Controls.Add(this.uPanelBody);
            this.Controls.Add(this.uPanelTop);
            this.Controls.Add(this.uPanelBottom);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ConfigureOutputTestViewForm";
            this.Text = "List Of Configured Output Tests";
            this.Load += new System.EventHandler(this.ConfigureOutputTestViewForm_Load);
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

        #endregion
    }
}
