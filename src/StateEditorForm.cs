/*
 * Creates or edits a state's two-character code and its name. On load an existing Id fills both
 * text boxes. Save validates, writes through StateService, refreshes the opener's StateViewForm
 * grid and closes, or shows an error when the service returns null.
 */
using System;
using SELRADEX.Services;
using ServerData = SELRADEX.ServerData;

namespace Administration
{
  public partial class StateEditorForm : BaseForm
  {
    public StateEditorForm()
    {
      InitializeComponent();
    }

    private bool IsValid
    {
      get
      {
        // Blank or whitespace-only entries fail here.
        if (String.IsNullOrEmpty(uTxtCode.Text.Trim()))
        {
          ShowWarning("Please enter state code.");
          uTxtCode.Focus();
          return false;
        }
        else if (String.IsNullOrEmpty(uTxtStateName.Text.Trim()))
        {
          ShowWarning("Please enter state name.");
          uTxtStateName.Focus();
          return false;
        }
        else if (!StateService.IsUnique(Id, uTxtCode.Text.Trim(),uTxtStateName.Text.Trim()))
        {
          ShowWarning("Information already exists.");
          return false;
        }

        return true;
      }
    }

    private void StateEditorForm_Load(object sender, EventArgs e)
    {
      if (this.Id.HasValue)
      {
        ServerData.selradex_state_master state = StateService.GetById(this.Id.Value);
        uTxtCode.Text = state.Code;
        uTxtStateName.Text = state.Name;
      }
    }

    private void uBtnSave_Click(object sender, EventArgs e)
    {
      if (!IsValid) return;

      ServerData.selradex_state_master state = null;
      string msg = "Information does not save due to error.";
      if (this.Id.HasValue)
      {
        state = StateService.SaveOrUpdate(this.Id.Value, uTxtCode.Text, uTxtStateName.Text);
        msg = "Information saved successfully.";
      }
      else
      {
        state = StateService.Save(uTxtCode.Text, uTxtStateName.Text);
        msg = string.Format("Information saved successfully.");
      }

      // A null result from the service counts as a failed save, and the form stays open so the
      // user can try again.
      if (state != null)
      {
        ShowInformation(msg);
        if (Opener != null) ((StateViewForm)Opener).BindGridView();
        this.Close();
      }
      else
      {
        msg = "Information does not save due to error.";
        ShowError(msg);
      }
    }

    private void uBtnClose_Click(object sender, EventArgs e)
    {
      this.Close();
    }
    
  }
}
