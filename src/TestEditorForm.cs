/*
 * Loads and saves one test record. On load, when Id is set, it fills the name box and the three
 * check boxes from TestService.GetById. Save calls SaveOrUpdate for an existing Id or Save for a
 * new one. A non-null result shows a message, makes the opener rebind its grid, and closes the
 * form.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using SELRADEX.Utils.Text;
using SELRADEX.ServerData;

namespace Administration
{
    public partial class TestEditorForm : BaseForm
    {
        public TestEditorForm()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Returns true in every case, so the guard in uBtnSave_Click lets every save through.
        /// </summary>
        private bool IsValid 
        {
            get
            {
                return true;
            }
        }
        
        #endregion

        private void TestEditorForm_Load(object sender, EventArgs e)
        {
           if(Id != null)
            {
                var test = SELRADEX.Services.TestService.GetById(Id.Value);
                uTxtName.Text = test.Name;
                // Each Applied flag is read through .Value, so each must hold a value on the
                // loaded record.
                uChkInput.Checked = test.AppliedOnInput.Value;
                uChkOutput.Checked = test.AppliedOnOutput.Value;
                uChkPacking.Checked = test.AppliedOnPacking.Value;
            }
        }

        private void uBtnSave_Click(object sender, EventArgs e)
        {
            if (!IsValid)
                return;

            selradex_test_master savedTest = null;
            string message = "Information does not save due to error.";
            if (Id != null)
            {
                savedTest = SELRADEX.Services.TestService.SaveOrUpdate(Id.Value, uTxtName.Text, uChkInput.Checked, uChkOutput.Checked,uChkPacking.Checked);
                message = "Information saved successfully.";
            }                
            else
            {
                savedTest = SELRADEX.Services.TestService.Save(uTxtName.Text, uChkInput.Checked, uChkOutput.Checked, uChkPacking.Checked);
                message = string.Format("Information saved successfully.");
            }


            // A null result from either service call counts as failure; the form stays open and
            // shows an error.
            if (savedTest != null)
            {
                ShowInformation(message);
                // Opener is cast to TestViewForm, so any form set as Opener must be of that type.
                if(Opener!= null)
                    ((TestViewForm)Opener).BindGridView();
                Close();
            }
            else
            {
                message = "Information does not save due to error.";
                ShowError(message);
            }
        }

        private void uBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
