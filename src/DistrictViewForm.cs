using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using SELRADEX.Services;
using System.Collections.Generic;
using System.Linq;
using SELRADEX.ServerData;
using SELRADEX.Utils;

namespace Administration
{
    /// <summary>
    /// Grid rows come from an anonymous projection whose property names (ID, State, District,
    /// IsActive) must match the column keys of the designer's band.
    /// </summary>
    public class DistrictViewForm : BaseForm
    {
        private UltraPanel uPanelBottom;
        private UltraButton uBtnDelete;
        private UltraButton uBtnEdit;
        private UltraButton uBtnAdd;
        #region "BaseClass Controls"
        private UltraButton uBtnClose;
        private UltraPanel uPanelTop;
        private UltraTextEditor uTxtSearch;
        private UltraButton uBtnFind;

        private UltraButton uBtnPreview;
        private UltraPanel uPanelBody;
        private UltraGrid ugResult;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Designer Constructor
        public DistrictViewForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Form Events
        private void uBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DistrictViewForm_Load(object sender, EventArgs e)
        {
            BindGridView();
        }
        #endregion

        private void ugResult_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // IsActive is a hidden column but still present in each row, so inactive districts are
            // painted red. The cast requires a non-null bool value.
            if (!(bool)e.Row.Cells["IsActive"].Value)
            {
                e.Row.CellAppearance.BackColor = Color.Red;
            }
        }

        private void uBtnFind_Click(object sender, EventArgs e)
        {

            // Matches by case-insensitive name prefix. Empty search text matches every district.
            // The projection must stay the same as BindGridView's so the band columns still bind.
            var list = DistrictService.GetAll().Where(r=>r.Name.StartsWith(uTxtSearch.Text,StringComparison.OrdinalIgnoreCase)).Select(r=> new { r.ID, State = r.selradex_state_master.Name, District = r.Name, r.IsActive }).ToList();
            ugResult.DataSource = list;
            ugResult.DataBind();
            // The grid uses the OutlookGroupBy view, so groups are expanded to show every district
            // row.
            ugResult.Rows.ExpandAll(true);
        }

        private void uBtnAdd_Click(object sender, EventArgs e)
        {
            BaseForm districtEditorForm = new DistrictEditorForm();
            OpenForm(districtEditorForm, this);
            // Reloading after OpenForm returns picks up any change the editor has saved by then.
            BindGridView();
        }

        private void uBtnEdit_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count > 0)
            {
                // Only the first selected row is used. The ID cell must hold a boxed long for this
                // cast.
                long id = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;
                BaseForm editorForm = new DistrictEditorForm { Id = id };
                OpenForm(editorForm, this);
                BindGridView();
            }
            else
            {
                ShowWarning("Please select at least one district to edit");
            }
        }

        private void uBtnDelete_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count > 0)
            {
                long id = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;
                selradex_district_master district = DistrictService.Delete(id);
                // A null result shows no message and leaves the grid as it is.
                if (district != null)
                {
                    ShowInformation("Information deleted successfully");
                    BindGridView();
                }
            }
            else
            {
                ShowWarning("Please select at least one district to delete");
            }

        }

        /// <summary>
        /// A full reload with the same projection as Find, so any search filter in effect is
        /// dropped.
        /// </summary>
        public void BindGridView()
        {
            var list = DistrictService.GetAll().Select(r=> new { r.ID, State = r.selradex_state_master.Name, District = r.Name, r.IsActive }).ToList();
            ugResult.DataSource = list;
            ugResult.DataBind();
            ugResult.Rows.ExpandAll(true);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("State", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, true);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("District");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsActive");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            uBtnPreview = new Infragistics.Win.Misc.UltraButton();
            uBtnDelete = new Infragistics.Win.Misc.UltraButton();
            uBtnEdit = new Infragistics.Win.Misc.UltraButton();
            uBtnAdd = new Infragistics.Win.Misc.UltraButton();
            uBtnClose = new Infragistics.Win.Misc.UltraButton();
            uPanelTop = new Infragistics.Win.Misc.UltraPanel();
            uTxtSearch = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            uBtnFind = new Infragistics.Win.Misc.UltraButton();
            uPanelBody = new Infragistics.Win.Misc.UltraPanel();
            ugResult = new Infragistics.Win.UltraWinGrid.UltraGrid();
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
            this.uPanelBottom.Location = new System.Drawing.Point(4, 345);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(434, 30);
            this.uPanelBottom.TabIndex = 5;
            // 
            // uBtnPreview
            // 
            appearance13.Image = global::Administration.Properties.Resources.Print;
            this.uBtnPreview.Appearance = appearance13;
            this.uBtnPreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnPreview.Location = new System.Drawing.Point(210, 0);
            this.uBtnPreview.Name = "uBtnPreview";
            this.uBtnPreview.Size = new System.Drawing.Size(70, 30);
            this.uBtnPreview.TabIndex = 9;
            this.uBtnPreview.Text = "Print";
            // 
            // uBtnDelete
            // 
            appearance14.Image = global::Administration.Properties.Resources.Delete;
            this.uBtnDelete.Appearance = appearance14;
            this.uBtnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnDelete.Location = new System.Drawing.Point(140, 0);
            this.uBtnDelete.Name = "uBtnDelete";
            this.uBtnDelete.Size = new System.Drawing.Size(70, 30);
            this.uBtnDelete.TabIndex = 8;
            this.uBtnDelete.Text = "Delete";
            this.uBtnDelete.Click += new System.EventHandler(this.uBtnDelete_Click);
            // 
            // uBtnEdit
            // 
            appearance15.Image = global::Administration.Properties.Resources.Edit;
            this.uBtnEdit.Appearance = appearance15;
            this.uBtnEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnEdit.Location = new System.Drawing.Point(70, 0);
            this.uBtnEdit.Name = "uBtnEdit";
            this.uBtnEdit.Size = new System.Drawing.Size(70, 30);
            this.uBtnEdit.TabIndex = 7;
            this.uBtnEdit.Text = "Edit";
            this.uBtnEdit.Click += new System.EventHandler(this.uBtnEdit_Click);
            // 
            // uBtnAdd
            // 
            appearance16.Image = global::Administration.Properties.Resources.Add;
            this.uBtnAdd.Appearance = appearance16;
            this.uBtnAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnAdd.Location = new System.Drawing.Point(0, 0);
            this.uBtnAdd.Name = "uBtnAdd";
            this.uBtnAdd.Size = new System.Drawing.Size(70, 30);
            this.uBtnAdd.TabIndex = 6;
            this.uBtnAdd.Text = "Add";
            this.uBtnAdd.Click += new System.EventHandler(this.uBtnAdd_Click);
            // 
            // uBtnClose
            // 
            appearance17.Image = global::Administration.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance17;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(359, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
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
            appearance18.Image = global::Administration.Properties.Resources.Search;
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance18.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.uTxtSearch.Appearance = appearance18;
            this.uTxtSearch.AutoSize = false;
            this.uTxtSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uTxtSearch.Location = new System.Drawing.Point(0, 0);
            this.uTxtSearch.Name = "uTxtSearch";
            this.uTxtSearch.Size = new System.Drawing.Size(359, 32);
            this.uTxtSearch.TabIndex = 1;
            // 
            // uBtnFind
            // 
            appearance19.Image = global::Administration.Properties.Resources.Find;
            this.uBtnFind.Appearance = appearance19;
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
            this.uPanelBody.Size = new System.Drawing.Size(434, 287);
            this.uPanelBody.TabIndex = 3;
            // 
            // ugResult
            // 
            this.ugResult.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Width = 206;
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn7.Width = 398;
            ultraGridColumn8.Header.VisiblePosition = 3;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 84;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            this.ugResult.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.BackColor2 = System.Drawing.Color.Transparent;
            this.ugResult.DisplayLayout.GroupByBox.Appearance = appearance20;
            this.ugResult.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugResult.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugResult.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugResult.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugResult.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugResult.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugResult.Location = new System.Drawing.Point(0, 0);
            this.ugResult.Name = "ugResult";
            this.ugResult.Size = new System.Drawing.Size(434, 287);
            this.ugResult.TabIndex = 4;
            this.ugResult.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugResult_InitializeRow);
            // 
            // DistrictViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 379);
            this.ControlBox = false;
            this.Controls.Add(this.uPanelBody);
            this.Controls.Add(this.uPanelTop);
            this.Controls.Add(this.uPanelBottom);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DistrictViewForm";
            this.Text = "List Of Districts";
            this.Load += new System.EventHandler(this.DistrictViewForm_Load);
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
