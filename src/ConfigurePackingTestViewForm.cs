/*
 * Shows configured packing tests in a grid and lets the user search, add, edit and delete them.
 * BindGridView and the Find handler both project service records into anonymous rows whose
 * property names, such as IsMandetory and TolaranceLimit, match the column keys set up in
 * InitializeComponent, so each value lands in its column. The grid is bound on Load and again
 * after each add, edit or successful delete. Inactive rows are coloured red by the InitializeRow
 * handler.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using SELRADEX.Services;
using SELRADEX.ServerData;


namespace Administration
{
    public partial class ConfigurePackingTestViewForm : BaseForm
    {

        public ConfigurePackingTestViewForm()
        {
            InitializeComponent();
        }

        private void ConfigurePackingTestViewForm_Load(object sender, EventArgs e)
        {
            BindGridView();
        }
        
        #region ug_InitializeRow
        /// <summary>
        /// IsActive is a hidden column, so this red background is the only sign on screen that a
        /// record is inactive.
        /// </summary>
        private void ugResult_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            if (!(bool)e.Row.Cells["IsActive"].Value)
                e.Row.CellAppearance.BackColor = Color.Red;
        }
        #endregion

        #region Button Events

        private void uBtnFind_Click(object sender, EventArgs e)
        {
            // Keeps records whose Parameter starts with the search text, ignoring case; an empty
            // search box matches every record.
            var ResultList = from r in ConfigurePackingTestService.GetAll()
                             where r.Parameter.StartsWith(uTxtSearch.Text, StringComparison.OrdinalIgnoreCase)
                             select new
                             {
                                 r.ID,
                                 Category = r.selradex_product_master.selradex_product_category_master.Name,
                                 Product = r.selradex_product_master.Name,
                                 IsMandetory = r.IsMandatory,
                                 r.Parameter,
                                 r.AcceptableResult,
                                 TolaranceLimit = r.ToleranceLimit,
                                 r.IsActive
                             };

            // The query is turned into a list before binding, so the grid gets a fixed set of
            // rows.
            ugResult.DataSource = ResultList.ToList();
            ugResult.DataBind();
            #region Expand the rows by default
            // The grid uses the OutlookGroupBy view, so this expands every group and its rows are
            // visible without clicking each one.
            ugResult.Rows.ExpandAll(true);
            #endregion
        }

        private void uBtnAdd_Click(object sender, EventArgs e)
        {
            
            // The grid is rebound once OpenForm returns, to show the new record.
            OpenForm(new ConfigurePackingTestEditorForm(),this);
            this.BindGridView();
        }

        private void uBtnEdit_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count>0)
            {
                // Only the first selected row is used. Its hidden ID cell holds the record key and
                // must contain a long.
                long id = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;                
                OpenForm(new ConfigurePackingTestEditorForm() { Id=id },this);                
                this.BindGridView();
            }
            else
            { ShowWarning("Please select at least one information to edit"); }
        }

        private void uBtnDelete_Click(object sender, EventArgs e)
        {            
            if (ugResult.Selected.Rows.Count > 0)
            {
                long id = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;                
                // A null result means nothing was deleted, so no message is shown and the grid is
                // not rebound.
                selradex_configure_packing_test result = ConfigurePackingTestService.Delete(id);
                if (result != null)
                {
                    ShowInformation("Information deleted successfully");
                    this.BindGridView();
                }
            }
            else
            { ShowWarning("Please select at least one information to delete"); }
           
        }

        private void uBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        /// <summary>
        /// Uses the same projection as the Find handler but with no filter. It is public so other
        /// code can refresh the list.
        /// </summary>
        public void BindGridView()
        {
            var ResultList = from r in ConfigurePackingTestService.GetAll()
                             select new
                             {
                                 r.ID,
                                 Category = r.selradex_product_master.selradex_product_category_master.Name,
                                 Product = r.selradex_product_master.Name,
                                 IsMandetory = r.IsMandatory,
                                 r.Parameter,
                                 r.AcceptableResult,
                                 TolaranceLimit = r.ToleranceLimit,
                                 r.IsActive
                             };

            ugResult.DataSource = ResultList.ToList();
            ugResult.DataBind();
            #region Expand the rows by default
            ugResult.Rows.ExpandAll(true);
            #endregion
        }



    }
}
