/*
 * Shows every inventory record from InventoryService in a read-only grid, with each record reduced
 * to its ID, type name, name and active flag. Loading the form binds the full list, and Find
 * rebinds only the names that match the search prefix. Add and Edit open InventoryEditorForm and
 * rebind once OpenForm returns. Delete removes the first selected record and rebinds only when the
 * service returns it. Rows whose IsActive is false are painted red as the grid creates them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Administration.Properties;
using SELRADEX.ServerData;
using SELRADEX.Services;
using SELRADEX.Utils;

namespace Administration
{
    public class InventoryViewForm : BaseForm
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
        private Infragistics.Win.UltraWinGrid.UltraGrid ugResult;
        private System.ComponentModel.IContainer components = null;

        public InventoryViewForm()
        {
            InitializeComponent();
        }

        private void uBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InventoryViewForm_Load(object sender, EventArgs e)
        {
            BindGridView();
        }

        private void ugResult_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Both projections carry IsActive, which is hidden in the layout, so the cell exists
            // for this cast.
            if (!(bool)e.Row.Cells["IsActive"].Value)
            {
                e.Row.CellAppearance.BackColor = Color.Red;
            }
        }

        private void uBtnFind_Click(object sender, EventArgs e)
        {
            // The filter runs in memory after GetAll. The match is a case-insensitive prefix test,
            // so "ca" matches "Cable", and an empty box matches every name.
            var inventories = InventoryService.GetAll()
                .Where(r => r.Name.StartsWith(uTxtSearch.Text, StringComparison.OrdinalIgnoreCase))
                .Select(r=>new {ID=r.ID,InventoryType=Enumerator<InventoryType>.Name(r.InventoryTypeID),Name=r.Name,IsActive=r.IsActive}).ToList();

            ugResult.DataSource = inventories;
            ugResult.DataBind();
            // The layout uses OutlookGroupBy view, so expanding keeps grouped records visible.
            ugResult.Rows.ExpandAll(true);
        }

        private void uBtnAdd_Click(object sender, EventArgs e)
        {
            BaseForm newForm = new InventoryEditorForm();
            OpenForm(newForm, this);
            // Rebinding shows the editor's changes but also drops any Find filter.
            BindGridView();
        }

        private void uBtnEdit_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count <= 0)
            {
                ShowWarning("Please select at least one inventory to edit");
                return;
            }
            // Only the first selected row is used, even when several are selected.
            var id = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;

            BaseForm newForm = new InventoryEditorForm();
            newForm.Id = id;
            OpenForm(newForm, this);
            BindGridView();
        }

        private void uBtnDelete_Click(object sender, EventArgs e)
        {
            selradex_inventory_master inventory;
            if (ugResult.Selected.Rows.Count > 0)
            {
                var id = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;
                // A null return is not reported, and the grid stays as it was.
                inventory = InventoryService.Delete(id);
                if(inventory!=null)
                {
                    ShowInformation("Information deleted successfully");
                    this.BindGridView();
                }
            }
            else
            {
                ShowWarning("Please select at least one inventory to delete");
                return;
            }
        }

        public void BindGridView()
        {
            // The anonymous property names must match the column keys that InitializeComponent
            // defines and the handlers read by name.
            var inventories = InventoryService.GetAll()
                .Select(r => new
                {
                    ID = r.ID,
                    InventoryType = Enumerator<InventoryType>.Name(r.InventoryTypeID),
                    Name = r.Name,
                    IsActive = r.IsActive
                }).ToList();

            ugResult.DataSource = inventories;
            ugResult.DataBind();
            ugResult.Rows.ExpandAll(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid blocks add, delete and edit, and a click selects the whole row. The ID and
        /// IsActive columns stay hidden but are still read by the handlers.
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
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InventoryType", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, true);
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
            this.uPanelBottom.Size = new System.Drawing.Size(434, 32);
            this.uPanelBottom.TabIndex = 5;
            // 
            // uBtnPreview
            // 
            appearance1.Image = global::Administration.Properties.Resources.Print;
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
            appearance2.Image = global::Administration.Properties.Resources.Delete;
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
            appearance3.Image = global::Administration.Properties.Resources.Edit;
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
            appearance4.Image = global::Administration.Properties.Resources.Add;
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
            appearance5.Image = global::Administration.Properties.Resources.close;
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
            appearance6.Image = global::Administration.Properties.Resources.Search;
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
            appearance7.Image = global::Administration.Properties.Resources.Find;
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
            this.uPanelBody.Size = new System.Drawing.Size(434, 285);
            this.uPanelBody.TabIndex = 3;
            // 
            // ugResult
            // 
            this.ugResult.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 398;
            ultraGridColumn3.Header.Caption = "Inventory Type";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 210;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 85;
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
            this.ugResult.Size = new System.Drawing.Size(434, 285);
            this.ugResult.TabIndex = 4;
            this.ugResult.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugResult_InitializeRow);
            // 
            // InventoryViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 379);
            this.ControlBox = false;
            this.Controls.Add(this.uPanelBody);
            this.Controls.Add(this.uPanelTop);
            this.Controls.Add(this.uPanelBottom);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "InventoryViewForm";
            this.Text = "List Of Inventories";
            this.Load += new System.EventHandler(this.InventoryViewForm_Load);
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
