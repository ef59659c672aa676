/*
 * Shows material categories in a grid, with search, add, edit and delete actions. Each action
 * reloads data from MaterialCategoryService and projects it into rows with ID, MaterialType name,
 * Name and IsActive. Rows whose IsActive is false are painted red as each row initializes. Add and
 * edit open the editor form through OpenForm and rebind the grid as soon as that call returns.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using SELRADEX.ServerData;
using SELRADEX.Services;
using SELRADEX.Utils;

namespace Administration
{
	public partial class MaterialCategoryViewForm : BaseForm
	{
		public MaterialCategoryViewForm()
		{
			InitializeComponent();
		}

		private void uBtnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void MaterialCategoryViewForm_Load(object sender, EventArgs e)
		{
			BindGridView();
		}

		private void ugResult_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// ID and IsActive are hidden columns, so the red background is the only visible sign
			// that a row is inactive.
			if (!(bool)e.Row.Cells["IsActive"].Value)
				e.Row.CellAppearance.BackColor = Color.Red;
		}

		private void uBtnFind_Click(object sender, EventArgs e)
		{
			// Keeps names that start with the search text, ignoring case. An empty search box
			// matches every name, so "" lists all rows.
			var list = MaterialCategoryService.GetAll().Where(
				r => r.Name.StartsWith(uTxtSearch.Text, StringComparison.OrdinalIgnoreCase)).Select(
					r => new { ID = r.ID, MaterialType = Enumerator<MaterialType>.Name(r.MaterialTypeID), Name = r.Name, IsActive= r.IsActive }).ToList();
			ugResult.DataSource = list;
			ugResult.DataBind();
			ugResult.Rows.ExpandAll(true);
		}

		private void uBtnAdd_Click(object sender, EventArgs e)
		{
			BaseForm materialCategoryEditor = new MaterialCategoryEditorForm();
			OpenForm(materialCategoryEditor, this);
			BindGridView();
		}

		private void uBtnEdit_Click(object sender, EventArgs e)
		{
			if (ugResult.Selected.Rows.Count <= 0)
			{
				ShowWarning("Please select at least one material category to edit");
				return;
			}

			// Only the first selected row is used, even when several rows are selected.
			var id = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;

			BaseForm materialCategoryEditor = new MaterialCategoryEditorForm {Id = id};
			OpenForm(materialCategoryEditor, this);
			BindGridView();
		}

		private void uBtnDelete_Click(object sender, EventArgs e)
		{
			if (ugResult.Selected.Rows.Count <= 0)
			{
				ShowWarning("Please select at least one material category to delete");
				return;
			}

			var id = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;

			// A non-null return counts as success. On null, no message is shown and the grid keeps
			// its old rows.
			var materialCategoryMaster = MaterialCategoryService.Delete(id);
			if (materialCategoryMaster != null)
			{
				ShowInformation("Information deleted successfully");
				BindGridView();
			}
		}

		public void BindGridView()
		{
			// The property names must match the grid band's column keys ID, MaterialType, Name and
			// IsActive.
			var list = MaterialCategoryService.GetAll().Select(
				r => new { ID = r.ID,  MaterialType = Enumerator<MaterialType>.Name(r.MaterialTypeID), Name = r.Name, IsActive= r.IsActive }).ToList();
			ugResult.DataSource = list;
			ugResult.DataBind();
			ugResult.Rows.ExpandAll(true);
		}
	}
}
