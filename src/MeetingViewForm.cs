/*
 * Lists meetings in a grid and lets the user switch a chosen meeting between active and inactive.
 * On load, and after each delete or restore, BindGridView fetches all meetings from MeetingService
 * and shows them as rows with the meeting type name and the employee name. Find does the same but
 * keeps only meetings whose employee name starts with the search text. Inactive rows are painted
 * red, and clicking a cell relabels the bottom button to suit that row. The hidden ID and IsActive
 * grid columns hold the values the handlers read.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using SELRADEX.Utils;
using SELRADEX.ServerData;
using SELRADEX.Services;

namespace Administration
{
    public class MeetingViewForm : BaseForm
    {
        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraButton uBtnDelete;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
        private Infragistics.Win.Misc.UltraPanel uPanelTop;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtSearch;
        private Infragistics.Win.Misc.UltraButton uBtnFind;
        private Infragistics.Win.Misc.UltraPanel uPanelBody;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugResult;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public MeetingViewForm()
        {
            InitializeComponent();
        }

        private void MeetingViewForm_Load(object sender, EventArgs e)
        {
            BindGridView();
        }

        private void ugResult_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // InitializeRow runs for each row as it is bound, so the colour is set again on every
            // rebind.
            if (!(bool)e.Row.Cells["IsActive"].Value)
            {
                e.Row.CellAppearance.BackColor = Color.Red;
            }

        }

        private void ugResult_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            // The label follows the last clicked row, while the delete handler acts on the first
            // selected row.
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

        private void uBtnFind_Click(object sender, EventArgs e)
        {
            // The match is a case-insensitive prefix test, so "jo" matches "John" and an empty box
            // matches every meeting. The projected property names must match the designer's column
            // keys, or the hidden ID and IsActive cells go unbound.
            ugResult.DataSource = MeetingService.GetAll().Where(r => r.selradex_employee_master.Name.
                StartsWith(uTxtSearch.Text, StringComparison.OrdinalIgnoreCase)).Select(r => new
                {
                    r.ID,
                    r.MeetingNo,
                    MeetingType = Enumerator<MeetingType>.Name(r.MeetingTypeID),
                    r.MeetingDate,
                    Employee = r.selradex_employee_master.Name,
                    r.IsActive
                }).ToList();
            ugResult.DataBind();
        }

        private void uBtnDelete_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count <= 0)
            {
                ShowWarning("Please select at least one customer to delete/restore.");
                return;
            }
            // Only the first selected row is used, even when several are selected.
            long ID = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;
            // A null result shows no message and leaves the grid unchanged. Otherwise the returned
            // IsActive value chooses the message: true means the meeting was restored.
            var value = MeetingService.DeleteOrRestore(ID);
            if (value != null)
            {
                if (value.IsActive.Value)
                    ShowInformation("Information restored successfully");
                else
                    ShowInformation("Information deleted successfully");

                // Rebinding reloads every meeting and drops any active Find filter.
                BindGridView();
            }
        }

        private void uBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void BindGridView()
        {
            // This is the same projection as Find but without the name filter.
            ugResult.DataSource = MeetingService.GetAll().Select(r => new
                {
                    r.ID,
                    r.MeetingNo,
                    MeetingType = Enumerator<MeetingType>.Name(r.MeetingTypeID),
                    r.MeetingDate,
                    Employee = r.selradex_employee_master.Name,
                    r.IsActive
                }).ToList();

            ugResult.DataBind();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MeetingNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MeetingType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MeetingDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Employee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsActive");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnDelete = new Infragistics.Win.Misc.UltraButton();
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
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnDelete);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelBottom.Location = new System.Drawing.Point(4, 368);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(491, 32);
            this.uPanelBottom.TabIndex = 8;
            // 
            // uBtnDelete
            // 
            this.uBtnDelete.Appearance.Image = global::Administration.Properties.Resources.Delete;
            this.uBtnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnDelete.Location = new System.Drawing.Point(0, 0);
            this.uBtnDelete.Name = "uBtnDelete";
            this.uBtnDelete.Size = new System.Drawing.Size(70, 32);
            this.uBtnDelete.TabIndex = 8;
            this.uBtnDelete.Text = "Delete";
            this.uBtnDelete.Click += new System.EventHandler(this.uBtnDelete_Click);
            // 
            // uBtnClose
            // 
            this.uBtnClose.Appearance.Image = global::Administration.Properties.Resources.close;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(416, 0);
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
            this.uPanelTop.Size = new System.Drawing.Size(491, 32);
            this.uPanelTop.TabIndex = 6;
            // 
            // uTxtSearch
            // 
            appearance1.Image = global::Administration.Properties.Resources.Search;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.uTxtSearch.Appearance = appearance1;
            this.uTxtSearch.AutoSize = false;
            this.uTxtSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uTxtSearch.Location = new System.Drawing.Point(0, 0);
            this.uTxtSearch.Name = "uTxtSearch";
            this.uTxtSearch.Size = new System.Drawing.Size(416, 32);
            this.uTxtSearch.TabIndex = 1;
            // 
            // uBtnFind
            // 
            this.uBtnFind.Appearance.Image = global::Administration.Properties.Resources.Find;
            this.uBtnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnFind.Location = new System.Drawing.Point(416, 0);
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
            this.uPanelBody.Size = new System.Drawing.Size(491, 310);
            this.uPanelBody.TabIndex = 7;
            // 
            // ugResult
            // 
            this.ugResult.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Meeting #";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 116;
            ultraGridColumn3.Header.Caption = "Meeting Type";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 118;
            ultraGridColumn4.Format = "dd/MM/yyyy";
            ultraGridColumn4.Header.Caption = "Meeting Date";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 117;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 119;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 90;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.ugResult.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BackColor2 = System.Drawing.Color.Transparent;
            this.ugResult.DisplayLayout.GroupByBox.Appearance = appearance5;
            this.ugResult.DisplayLayout.GroupByBox.Hidden = true;
            this.ugResult.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugResult.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugResult.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugResult.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugResult.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugResult.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ugResult.Location = new System.Drawing.Point(0, 0);
            this.ugResult.Name = "ugResult";
            this.ugResult.Size = new System.Drawing.Size(491, 310);
            this.ugResult.TabIndex = 4;
            this.ugResult.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugResult_InitializeRow);
            this.ugResult.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugResult_ClickCell);
            // 
            // MeetingViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 404);
            this.Controls.Add(this.uPanelBody);
            this.Controls.Add(this.uPanelBottom);
            this.Controls.Add(this.uPanelTop);
            this.Name = "MeetingViewForm";
            this.Text = "Manage Meeting";
            this.Load += new System.EventHandler(this.MeetingViewForm_Load);
            this.Controls.SetChildIndex(this.uPanelTop, 0);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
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
