/*
 * Edits one location by state, district and name. The constructor lists active states under a
 * placeholder with ID 0, and each change of state rebinds the districts of that state under the
 * same placeholder. On load an existing record fills the controls. Save validates, writes through
 * LocationService, refreshes the opener's grid and closes, or shows an error when the service
 * returns null.
 */
using System;
using System.Collections.Generic;
using SELRADEX.Services;
using ServerData = SELRADEX.ServerData;

namespace Administration
{
  public partial class LocationEditorForm : BaseForm
  {
    public LocationEditorForm()
    {
      InitializeComponent();

      List<ServerData.selradex_state_master> states = StateService.GetAllActive();
      // The placeholder at index 0 has ID 0, which IsValid rejects because it accepts only IDs
      // above zero.
      states.Insert(0, new ServerData.selradex_state_master() { ID = 0, Name = "-- Please Select --" });
      uCmbState.DataSource = states;
      uCmbState.DisplayMember = "Name";
      uCmbState.ValueMember = "ID";
      uCmbState.DataBind();
      uCmbState.Value = 0;
    }

    private bool IsValid
    {
      get
      {
        // The checks run in order: state, district, then location name. The first one that fails
        // shows a warning, moves focus to its control and stops.
        if ((long)uCmbState.SelectedItem.DataValue <= 0)
        {
          ShowWarning("Please select state");
          uCmbState.Focus();
          return false;
        }
        else if ((long)uCmbDistrict.SelectedItem.DataValue <= 0)
        {
          ShowWarning("Please select district");
          uCmbDistrict.Focus();
          return false;
        }
        else if (String.IsNullOrEmpty(uTxtLocation.Text.Trim()))
        {
          ShowWarning("Please enter location name.");
          uTxtLocation.Focus();
          return false;
        }
        return true;
      }
    }

    private void LocationEditorForm_Load(object sender, EventArgs e)
    {
      if (this.Id.HasValue)
      {
        ServerData.selradex_location_master entity = LocationService.GetById(this.Id.Value);
        // The state must be set before the district, because the state's ValueChanged handler
        // rebinds the district list and resets it to 0, which would wipe a district set earlier.
        uCmbState.Value = entity.selradex_state_master.ID;
        // A record without a district selects the placeholder, so it can't be saved again until a
        // district is chosen.
        uCmbDistrict.Value = entity.DistrictID.HasValue ? entity.DistrictID : 0;
        uTxtLocation.Text = entity.Name;
      }
    }

    private void uBtnSave_Click(object sender, EventArgs e)
    {
      if (!IsValid) return;

      ServerData.selradex_location_master location = null;
      string msg = "Information does not save due to error.";
      if (this.Id.HasValue)
      {
        // An existing Id updates that record; otherwise a new record is saved.
        location = LocationService.SaveOrUpdate(this.Id.Value, (long)uCmbState.Value, (long)uCmbDistrict.Value, uTxtLocation.Text);
        msg = "Information saved successfully.";
      }
      else
      {
        location = LocationService.Save((long)uCmbState.Value, (long)uCmbDistrict.Value, uTxtLocation.Text);
        msg = string.Format("Information saved successfully.");
      }

      // A null result from either call counts as a failed save, and the form stays open.
      if (location != null)
      {
        ShowInformation(msg);
        if (Opener != null) ((LocationViewForm)Opener).BindGridView();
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

    private void uCmbState_ValueChanged(object sender, EventArgs e)
    {
      List<ServerData.selradex_district_master> districts = DistrictService.GetActiveByState((long)uCmbState.Value);
      districts.Insert(0, new ServerData.selradex_district_master() { ID = 0, Name = "-- Please Select --" });
      uCmbDistrict.DataSource = districts;
      uCmbDistrict.DisplayMember = "Name";
      uCmbDistrict.ValueMember = "ID";
      uCmbDistrict.DataBind();
      uCmbDistrict.Value = 0;
    }
    
  }
}
