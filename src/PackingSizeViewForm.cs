/*
 * Shows packing sizes in a read-only grid and lets the user add, edit, delete and filter them,
 * with all data going through SELRADEX.Services.PackingSizeService. Loading the form, and each
 * add, edit or successful delete, reloads the full list through BindGridView. Find binds only the
 * entries whose PackingSize starts with the search text, ignoring case. Both bindings project rows
 * to anonymous objects whose property names must match the designer's grid columns ID,
 * PackingSize, QuantityPerCase and IsActive, because the handlers read cells by those keys.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Administration
{
    public partial class PackingSizeViewForm : BaseForm
    {
        public PackingSizeViewForm()
        {
            InitializeComponent();
        }
        #region Event
        private void uBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PackingSizeViewForm_Load(object sender, EventArgs e)
        {
            BindGridView();
        }
        private void ugResult_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Inactive rows get a red background; the cast requires the IsActive cell to hold a
            // non-null bool.
            if (!(bool)e.Row.Cells["IsActive"].Value)
                e.Row.CellAppearance.BackColor = System.Drawing.Color.Red;
        }

        private void uBtnFind_Click(object sender, EventArgs e)
        {
            //Find data              
            var listPackSize = SELRADEX.Services.PackingSizeService.GetAll().Where(r => r.PackingSize.StartsWith(uTxtSearch.Text, StringComparison.OrdinalIgnoreCase))
                                                       .Select(r => new
                                                       {
                                                           ID = r.ID,
                                                           PackingSize = r.PackingSize,
                                                           QuantityPerCase = r.QuantityPerCase,
                                                           IsActive = r.IsActive                                        
                                                       })
                                                       .ToList();

            //Bind data to Grid
            this.ugResult.DataSource = listPackSize;
            this.ugResult.DataBind();
        }
        private void uBtnAdd_Click(object sender, EventArgs e)
        {
            BaseForm frmEditor = new PackingSizeEditorForm();
            OpenForm(frmEditor, this);

            // Reloads the grid once OpenForm returns, so anything the editor saved shows up.
            this.BindGridView();
        }
        private void uBtnEdit_Click(object sender, EventArgs e)
        {
            if (this.ugResult.Selected.Rows.Count == 0)
            {
                ShowWarning("Please select at least one packing size to edit");
                return;
            }

            // Only the first selected row is used, even when several are selected; the cast
            // requires the ID cell to hold a boxed long.
            long idPackingSize = (long)this.ugResult.Selected.Rows[0].Cells["ID"].Value;

            // The selected row's ID reaches the editor through its Id property, unlike Add, which
            // leaves it unset.
            BaseForm frmEditor = new PackingSizeEditorForm
            {
                Id = idPackingSize
            };
            OpenForm(frmEditor, this);
            this.BindGridView();
        }

        private void uBtnDelete_Click(object sender, EventArgs e)
        {

            if (this.ugResult.Selected.Rows.Count == 0)
            {
                ShowWarning("Please select at least one packing size to delete");
                return;
            }

            long idPackingSize = (long)this.ugResult.Selected.Rows[0].Cells["ID"].Value;
            var packingSize = SELRADEX.Services.PackingSizeService.Delete(idPackingSize);
            // A null result from Delete leaves the grid as it is and shows no message; any
            // non-null result counts as success and triggers a reload.
            if (packingSize != null)
            {
                ShowInformation("Information deleted successfully");
                BindGridView();
            }
        }
        #endregion
        /// <summary>
        /// Binds every packing size, active or not; inactive ones stay listed and are coloured by
        /// ugResult_InitializeRow.
        /// </summary>
        public void BindGridView()
        {
            var listPackSize = SELRADEX.Services.PackingSizeService.GetAll()
                                                       .Select(r => new
                                                       {
                                                           ID = r.ID,
                                                           PackingSize = r.PackingSize,
                                                           QuantityPerCase = r.QuantityPerCase,
                                                           IsActive = r.IsActive
                                                       })
                                                       .ToList();

            //Bind data to Grid
            this.ugResult.DataSource = listPackSize;
            this.ugResult.DataBind();
        }



    }
}
