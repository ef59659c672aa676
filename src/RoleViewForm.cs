/*
 * Shows every role in a read-only grid and colours inactive roles red. The Find button narrows the
 * list by role name, Add and Edit open the role editor, and Delete removes the first selected
 * role. BindGridView fills the grid on load, after the editor is opened for Add or Edit, and after
 * a delete that returns a role.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using SELRADEX.Services;

namespace Administration
{
    public partial class RoleViewForm : BaseForm
    {
        public RoleViewForm()
        {
            InitializeComponent();
        }

        private void uBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void RoleViewForm_Load(object sender, EventArgs e)
        {
            BindGridView();
        }

        private void ugResult_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The cell value is unboxed straight to bool, so every bound row needs a non-null
            // IsActive value.
            if (!((bool)e.Row.Cells["IsActive"].Value))
                e.Row.CellAppearance.BackColor = System.Drawing.Color.Red;
        }

        private void uBtnFind_Click(object sender, EventArgs e)
        {
            // Case-insensitive prefix match on the role name, e.g. "ad" matches "Admin"; an empty
            // search box matches every role.
            var roleList =
                RoleService.GetAll().Where(r=>r.Role.StartsWith(uTxtSearch.Text,StringComparison.OrdinalIgnoreCase)).Select(r => new {
                    ID = r.ID,
                    Role = r.Role,
                    IsActive = r.IsActive
                }).ToList();
            ugResult.DataSource = roleList;
            ugResult.DataBind();
        }

        private void uBtnAdd_Click(object sender, EventArgs e)
        {
            BaseForm newForm = new RoleEditorForm();
            OpenForm(newForm, this);
            BindGridView();
        }
        private void uBtnEdit_Click(object sender, EventArgs e)
        {
            if (!(ugResult.Selected.Rows.Count > 0))
            {
                ShowWarning("Please select at least one role to edit");
                return;
            }
            // Only the first selected row is used, and its ID cell is unboxed as int before
            // widening to long, so the bound ID must be an int.
            long ID = (int)ugResult.Selected.Rows[0].Cells["ID"].Value;
            BaseForm newForm = new RoleEditorForm { Id = ID };
            OpenForm(newForm, this);
            BindGridView();
        }

        private void uBtnDelete_Click(object sender, EventArgs e)
        {
            if (!(ugResult.Selected.Rows.Count > 0))
            {
                ShowWarning("Please select at least one role to delete");
                return;
            }
            long ID = (int)ugResult.Selected.Rows[0].Cells["ID"].Value;
            var roleMaster = RoleService.Delete(ID);
            // The message and grid refresh happen only when Delete returns a role; otherwise
            // nothing is shown.
            if (roleMaster != null)
            {
                ShowInformation("Information deleted successfully");
                BindGridView();
            }

        }
        /// <summary>
        /// Reloads all roles with no search filter, projecting the same three columns as the grid's
        /// band, where ID and IsActive are hidden.
        /// </summary>
        public void BindGridView()
        {
            var roleList =
                RoleService.GetAll().Select(r => new
                {
                    ID = r.ID, Role = r.Role, IsActive = r.IsActive
                }).ToList();
            ugResult.DataSource = roleList;
            ugResult.DataBind();
        }
    }
}
