/*
 * Shows all materials in a grid, with a name-prefix search, add, edit and delete actions.
 * BindGridView and the Find handler both turn MaterialService.GetAll() into rows with ID,
 * Category, Name and IsActive, whose keys must match the band columns built in
 * InitializeComponent. Edit and delete read the hidden ID cell of the first selected row. After an
 * editor closes or a delete succeeds, the grid is rebound. Inactive materials are painted red as
 * each row is initialized.
 */
namespace Administration
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinExplorerBar;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinListView;
    using Infragistics.Win.UltraWinMaskedEdit;
    using Infragistics.Win.UltraWinSchedule;
    using Infragistics.Win.UltraWinTabControl;
    using SELRADEX.ServerData;
    using SELRADEX.Services;
    using SELRADEX.Utils;

    public class MaterialViewForm : BaseForm
    {
        private UltraPanel uPanelBottom;
        private UltraButton uBtnDelete;
        private UltraButton uBtnEdit;
        private UltraButton uBtnAdd;
        private UltraButton uBtnClose;
        private UltraPanel uPanelTop;
        private UltraTextEditor uTxtSearch;
        private UltraButton uBtnFind;
        private UltraButton uBtnPreview;
        private UltraPanel uPanelBody;
        private UltraGrid ugResult;
        private IContainer components = null;

        public MaterialViewForm()
        {
            InitializeComponent();
        }

        private void MaterialViewForm_Load(object sender, EventArgs e)
        {
            BindGridView();
        }

        private void uBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ugResult_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // IsActive is a hidden column but is still bound, so its cell can be read here; the
            // unboxing cast needs a non-null bool value.
            if (!((bool)e.Row.Cells["IsActive"].Value)) e.Row.CellAppearance.BackColor = Color.Red;
        }

        private void uBtnFind_Click(object sender, EventArgs e)
        {
            // StartsWith with an empty search box matches every name, so an empty Find lists the
            // same materials as BindGridView.
            var materials = MaterialService.GetAll()
                                           .Where(r => r.Name.StartsWith(this.uTxtSearch.Text, StringComparison.OrdinalIgnoreCase))
                                           .Select(r => new { r.ID, Category = r.selradex_material_category_master.Name, r.Name, r.IsActive })
                                           .ToList();
            this.ugResult.DataSource = materials;
            this.ugResult.DataBind();
            this.ugResult.Rows.ExpandAll(true);
        }

        private void uBtnAdd_Click(object sender, EventArgs e)
        {
            BaseForm frm = new MaterialEditorForm();
            this.OpenForm(frm, this);

            // The whole list is reloaded after the editor closes, and any Find filter is lost.
            BindGridView();
        }

        private void uBtnEdit_Click(object sender, EventArgs e)
        {
            if (this.ugResult.Selected.Rows.Count <= 0)
            {
                this.ShowWarning("Please select at least one material to edit");
                return;
            }

            // Only the first selected row is used, even when several are selected; the unboxing
            // cast needs the ID value to be a long.
            var id = (long)this.ugResult.Selected.Rows[0].Cells["ID"].Value;

            BaseForm frm = new MaterialEditorForm();
            frm.Id = id;
            this.OpenForm(frm, this);

            BindGridView();
        }

        private void uBtnDelete_Click(object sender, EventArgs e)
        {
            if (this.ugResult.Selected.Rows.Count <= 0)
            {
                this.ShowWarning("Please select at least one material to delete");
                return;
            }

            var id = (long)this.ugResult.Selected.Rows[0].Cells["ID"].Value;
            var material = MaterialService.Delete(id);
            // When Delete returns null, no message is shown and the grid keeps its current rows.
            if (material != null)
            {
                this.ShowInformation("Information deleted successfully");
                this.BindGridView();
            }
        }

        public void BindGridView()
        {
            // The members of this anonymous type must match the designer column keys, or those
            // columns will not bind.
            var materials = MaterialService.GetAll()
                                           .Select(r => new { r.ID, Category = r.selradex_material_category_master.Name, r.Name, r.IsActive })
                                           .ToList();
            this.ugResult.DataSource = materials;
            this.ugResult.DataBind();
            this.ugResult.Rows.ExpandAll(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout: the ID and IsActive columns are hidden, the grid is read-only, and
        /// clicks select whole rows, which Edit and Delete read through Selected.Rows. The
        /// SetChildIndex calls leave the body panel at index 0, so it docks last and fills the
        /// space left by the top and bottom panels.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Category", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, true);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsActive");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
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
            // 
            // uPanelBottom.ClientArea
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
            appearance30.Image = global::Administration.Properties.Resources.Print;
            this.uBtnPreview.Appearance = appearance30;
            this.uBtnPreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnPreview.Location = new System.Drawing.Point(210, 0);
            this.uBtnPreview.Name = "uBtnPreview";
            this.uBtnPreview.Size = new System.Drawing.Size(70, 32);
            this.uBtnPreview.TabIndex = 9;
            this.uBtnPreview.Text = "Print";
            // 
            // uBtnDelete
            // 
            appearance1.Image = global::Administration.Properties.Resources.Delete;
            this.uBtnDelete.Appearance = appearance1;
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
            appearance4.Image = global::Administration.Properties.Resources.Edit;
            this.uBtnEdit.Appearance = appearance4;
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
            appearance2.Image = global::Administration.Properties.Resources.Add;
            this.uBtnAdd.Appearance = appearance2;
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
            appearance3.Image = global::Administration.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance3;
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
            // 
            // uPanelTop.ClientArea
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
            appearance5.Image = global::Administration.Properties.Resources.Find;
            this.uBtnFind.Appearance = appearance5;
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
            // 
            // uPanelBody.ClientArea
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
            ultraGridColumn2.Width = 206;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 398;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 199;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.ugResult.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.BackColor2 = System.Drawing.Color.Transparent;
            this.ugResult.DisplayLayout.GroupByBox.Appearance = appearance37;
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
            // MaterialViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 379);
            this.ControlBox = false;
            this.Controls.Add(this.uPanelBody);
            this.Controls.Add(this.uPanelTop);
            this.Controls.Add(this.uPanelBottom);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MaterialViewForm";
            this.Text = "List Of Materials";
            this.Load += new System.EventHandler(this.MaterialViewForm_Load);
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
