/*
 * Lists configured input tests in a grid whose columns are declared in the designer by name, so
 * both anonymous projections below must keep the property names ID, Category, Material,
 * IsMandetory, Parameter, AcceptableResult, ToleranceLimit and IsActive. Loading the form and each
 * successful Add, Edit or Delete reload every record through BindGridView, while Find reloads only
 * the matching ones. InitializeRow then paints inactive rows red.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using SELRADEX.Services;
using SELRADEX.ServerData;
using SELRADEX.Utils;

namespace Administration
{
    public partial class ConfigureInputTestViewForm : BaseForm
    {
        public ConfigureInputTestViewForm()
        {
            InitializeComponent();
        }
        private void ConfigureInputTestViewForm_Load(object sender, EventArgs e)
        {
            BindGridView();
        }

        private void ugResult_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Runs once per bound row; the cast needs IsActive to hold a non-null bool. That
            // column is hidden in the designer, so the red background is the only visible sign of
            // an inactive test.
            if (!(Boolean)e.Row.Cells["IsActive"].Value)
                e.Row.CellAppearance.BackColor = System.Drawing.Color.Red;
        }

        private void uBtnFind_Click(object sender, EventArgs e)
        {
            // Keeps rows whose Parameter begins with the search text, ignoring case. For example,
            // "ph" matches "pH Value". Empty text matches every row.
            var results = (from r in ConfigureInputTestService.GetAll()
                           where r.Parameter
                               .StartsWith(uTxtSearch.Text,
                                   StringComparison.OrdinalIgnoreCase)
                           select new
                           {
                               r.ID,
                               Category = r.selradex_material_master.selradex_material_category_master.Name,
                               Material = r.selradex_material_master.Name,
                               IsMandetory = r.IsMandatory,
                               r.Parameter,
                               r.AcceptableResult,
                               r.ToleranceLimit,
                               r.IsActive
                           }).ToList();
            ugResult.DataSource = results;
            ugResult.DataBind();
            // The designer groups by Category, so rows sit under collapsed group headers until
            // expanded.
            ugResult.Rows.ExpandAll(true);
        }

        private void uBtnAdd_Click(object sender, EventArgs e)
        {
            BaseForm formAdd = new ConfigureInputTestEditorForm();
            // The list is rebuilt after OpenForm returns, so any record the editor saved appears.
            OpenForm(formAdd, this);
            BindGridView();
        }

        private void uBtnEdit_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count == 0)
            {
                ShowWarning("Please select at least one information to edit");
                return;
            }
            // Only the first selected row is edited. The cast requires ID to be a long.
            long id = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;
            BaseForm formUpdate = new ConfigureInputTestEditorForm();
            formUpdate.Id = id;
            OpenForm(formUpdate, this);
            BindGridView();
        }

        private void uBtnDelete_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count == 0)
            {
                ShowWarning("Please select at least one information to delete");
                return;
            }
             long id = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;
            // A non-null result counts as success. Otherwise no message is shown and the grid
            // keeps its old rows.
            var result = ConfigureInputTestService.Delete(id);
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

        #region Custom Method

        /// <summary>
        /// Same projection as Find without the filter; a column change must be made in both places.
        /// </summary>
        public void BindGridView()
        {
            var results = (from r in ConfigureInputTestService.GetAll()
                           select new
                           {
                               r.ID,
                               Category = r.selradex_material_master.selradex_material_category_master.Name,
                               Material = r.selradex_material_master.Name,
                               IsMandetory = r.IsMandatory,
                               r.Parameter,
                               r.AcceptableResult,
                               r.ToleranceLimit,
                               r.IsActive
                           }).ToList();
            ugResult.DataSource = results;
            ugResult.DataBind();
            ugResult.Rows.ExpandAll(true);
        }

        #endregion
    }
}
