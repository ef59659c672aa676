/*
 * Lists product categories from ProductCategoryService.GetAll in a grid and lets the user filter
 * them by name prefix, add, edit or delete. Every row carries the ID and IsActive values in hidden
 * grid columns. The handlers read the ID of the first selected row, and inactive rows are painted
 * red. After the editor form is opened or a delete succeeds, the grid is rebound from the service.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SELRADEX.ServerData;
using SELRADEX.Services;

namespace Administration
{
    public partial class ProductCategoryViewForm : BaseForm
    {
        public ProductCategoryViewForm()
        {
            InitializeComponent();
        }

        private void uBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ProductCategoryViewForm_Load(object sender, EventArgs e)
        {
            this.BindGridView();
        }

        private void ugResult_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // The IsActive cell value is cast to bool, and rows whose flag is false get a red
            // background.
            if (!((bool)e.Row.Cells["IsActive"].Value))
                e.Row.CellAppearance.BackColor = System.Drawing.Color.Red;
        }


        private void uBtnFind_Click(object sender, EventArgs e)
        {
            // Matching is a case-insensitive prefix test on Name, so an empty search box matches
            // every category.
            var result = (from r in ProductCategoryService.GetAll()
                          where r.Name.StartsWith(this.uTxtSearch.Text, StringComparison.OrdinalIgnoreCase)
                          select new { r.ID, r.Name, r.IsActive }).ToList();

            this.ugResult.DataSource = result;
            this.ugResult.DataBind();
        }
        

        private void uBtnAdd_Click(object sender, EventArgs e)
        {
            // Navigating Form
            BaseForm form = new ProductCategoryEditorForm();
            this.OpenForm(form, this);
            // Reloads the full list, which also drops any name filter that Find had applied.
            this.BindGridView();
        }

        private void uBtnEdit_Click(object sender, EventArgs e)
        {
            if (this.ugResult.Selected.Rows.Count <= 0)
            {
                this.ShowWarning("Please select at least one product category to edit");
                return;
            }
            else
            {
                // Only the first selected row is used even if several are selected; the ID column
                // is hidden but still bound.
                long id = (long)this.ugResult.Selected.Rows[0].Cells["ID"].Value;
                BaseForm form = new ProductCategoryEditorForm { Id = id };
                this.OpenForm(form, this);
                this.BindGridView();
            }
        }

        private void uBtnDelete_Click(object sender, EventArgs e)
        {
            if (this.ugResult.Selected.Rows.Count <= 0)
            {
                this.ShowWarning("Please select at least one product category to delete");
                return;
            }
            else
            {
                long id = (long)this.ugResult.Selected.Rows[0].Cells["ID"].Value;
                // A null return is treated as nothing deleted: no message is shown and the grid is
                // left as it is.
                selradex_product_category_master category = ProductCategoryService.Delete(id);
                if (category != null)
                {
                    this.ShowInformation("Information deleted successfully");
                    this.BindGridView();
                }
            }
        }

        /// <summary>
        /// Shows every category with no filter; Load and the add, edit and delete handlers call it.
        /// </summary>
        public void BindGridView()
        {
            var result = (from r in ProductCategoryService.GetAll()
                          select new { r.ID, r.Name, r.IsActive }).ToList();

            this.ugResult.DataSource = result;
            this.ugResult.DataBind();
        }
    }
}
