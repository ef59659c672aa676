/*
 * Lists tests from TestService in a read-only grid and lets the user find, add, edit and delete
 * them. The Load event fills the grid through BindGridView, which also reruns after Add, Edit and
 * a successful Delete; Find filters by name prefix, ignoring case. Edit and Delete act on the
 * grid's hidden ID column, while Add and Edit open TestEditorForm through OpenForm. The anonymous
 * projections' property names must match the designer's band columns, or those columns will not
 * bind.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using SELRADEX.ServerData;
using SELRADEX.Services;

namespace Administration
{
    public partial class TestViewForm : BaseForm
    {
        public TestViewForm()
        {
            InitializeComponent();
        }
        private void TestViewForm_Load(object sender, EventArgs e)
        {
            BindGridView();
        }
        private void ugResult_InitializeRow(
          object sender,
          InitializeRowEventArgs e)
        {
            // The cast unboxes the cell value, so IsActive must hold a bool. The column is hidden
            // but still feeds this check.
            if (!((bool)e.Row.Cells["IsActive"].Value))
                e.Row.CellAppearance.BackColor = System.Drawing.Color.Red;
        }
        private void uBtnFind_Click(object sender, EventArgs e)
        {
            // An empty search box matches every name, because StartsWith with an empty string is
            // true.
            var list = TestService.GetAll().Where(r => r.Name.StartsWith(uTxtSearch.Text, StringComparison.OrdinalIgnoreCase))
                .Select(r => new { r.ID, r.Name, r.IsActive, r.AppliedOnInput, r.AppliedOnOutput, r.AppliedOnPacking }).ToList();
            ugResult.DataSource = list;
            ugResult.DataBind();
        }
        private void uBtnAdd_Click(object sender, EventArgs e)
        {
            var frm = new TestEditorForm();
            OpenForm(frm,this);
            // Rebinding reloads every test, so any earlier Find filter is dropped.
            BindGridView();
        }

        private void uBtnEdit_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count <= 0)
            {
                ShowWarning("Please select at least one test to edit");
            }
            else
            {
                // Only the first selected row is used, even when several are selected. The ID cell
                // must hold a long for this unboxing cast.
                var id = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;
                var frm = new TestEditorForm { Id = id };
                OpenForm(frm,this);
                BindGridView();
            }
        }

        private void uBtnDelete_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count <= 0)
            {
                ShowWarning("Please select at least one test to delete");
            }
            else
            {
                var id = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;
                var entity = TestService.Delete(id);
                // A null result from Delete brings neither a message nor a refresh.
                if (entity != null)
                {
                    ShowInformation("Information deleted successfully");
                    BindGridView();
                }
            }
        }
        private void uBtnClose_Click(object sender, EventArgs e)
        {
                this.Close();
        }
        public void BindGridView()
        {
            // Same projection as Find, without the name filter; keep the two in step.
            var list = TestService.GetAll().Select(r => 
                new { r.ID, r.Name, r.IsActive, r.AppliedOnInput, r.AppliedOnOutput, r.AppliedOnPacking }).ToList();
            ugResult.DataSource = list;
            ugResult.DataBind();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
