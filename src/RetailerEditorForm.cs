/*
 * Edits one retailer record: the constructor fills the customer and junior-executive lists, the
 * Load handler copies an existing record into the fields when Id has a value, and Save validates
 * the input before writing through RetailerService. Id decides the mode throughout, choosing
 * SaveOrUpdate over Save and showing the Reset Location button only when editing. After a
 * successful save or reset, the form refreshes the opener's grid, if one is set, and closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SELRADEX.Services;
using SELRADEX.Utils;
using SELRADEX.ServerData;
using Administration.Properties;
using Infragistics.Win;

namespace Administration {
  public partial class RetailerEditorForm : BaseForm {
    public RetailerEditorForm() {
      InitializeComponent();

      uTxtMobileNo.KeyPress += Accept_Only_Numeric;
      uTxtWhatsAppNo.KeyPress += Accept_Only_Numeric;

      // An entry with ID 0 goes first, so each list opens on a placeholder. IsValid rejects any
      // value of 0 or less, which forces a real choice.
      List<selradex_customer_master> customers = CustomerService.GetAllActive();
      customers.Insert(0, new selradex_customer_master { ID = 0, Name = "-- Please Select --" });
      uCmbCustomer.DataSource = customers;
      uCmbCustomer.DisplayMember = "Name";
      uCmbCustomer.ValueMember = "ID";
      uCmbCustomer.DataBind();
      uCmbCustomer.Value = 0;

      List<Executive> juniors = EmployeeService.GetAllActiveByEmployeeTypeId((int)EmployeeType.JuniorSalesExecutive);
      juniors.Insert(0, new Executive { ID = 0, Name = "-- Please Select --" });
      uCmbJuniorExecutive.DataSource = juniors;
      uCmbJuniorExecutive.DisplayMember = "Name";
      uCmbJuniorExecutive.ValueMember = "ID";
      uCmbJuniorExecutive.DataBind();
      uCmbJuniorExecutive.Value = 0;
    }

    #region Private Property

    /// <summary>
    /// Checks run in a fixed order and stop at the first failure, which shows a warning, focuses
    /// that field and returns false. Empty checks use the untrimmed text, so whitespace passes
    /// them. The mobile check then catches it: "   " trims to length 0, not 10, and fails.
    /// </summary>
    private Boolean IsValid {
      get {
        if (String.IsNullOrEmpty(uTxtName.Text)) {
          this.ShowWarning("Please enter customer name.");
          uTxtName.Focus();
          return false;
        } else if (String.IsNullOrEmpty(uTxtMobileNo.Text)) {
          this.ShowWarning("Please enter mobile no.");
          uTxtMobileNo.Focus();
          return false;
        } else if (uTxtMobileNo.Text.Trim().Length != 10) {
          this.ShowWarning("Invalid mobile no.");
          uTxtMobileNo.Focus();
          return false;
        } else if (!String.IsNullOrEmpty(uTxtWhatsAppNo.Text) && uTxtWhatsAppNo.Text.Trim().Length != 10) {
          this.ShowWarning("Invalid whatsapp no.");
          uTxtWhatsAppNo.Focus();
          return false;
        } else if ((Int64)uCmbCustomer.Value <= 0) {
          this.ShowWarning("Please select customer.");
          uCmbCustomer.Focus();
          return false;
        } else if ((Int64)uCmbJuniorExecutive.Value <= 0) {
          this.ShowWarning("Please select junior executive.");
          uCmbJuniorExecutive.Focus();
          return false;
        } else if (String.IsNullOrEmpty(uTxtShopName.Text)) {
          this.ShowWarning("Please enter shop name.");
          uTxtShopName.Focus();
          return false;
        } else if (String.IsNullOrEmpty(uTxtShopLocation.Text)) {
          this.ShowWarning("Please enter shop location.");
          uTxtShopLocation.Focus();
          return false;
        } else if (String.IsNullOrEmpty(uTxtMarketName.Text)) {
          this.ShowWarning("Please enter market name.");
          uTxtMarketName.Focus();
          return false;
        } else if (String.IsNullOrEmpty(uTxtBlockName.Text)) {
          this.ShowWarning("Please enter block name.");
          uTxtBlockName.Focus();
          return false;
        } else if (String.IsNullOrEmpty(uTxtDistrictName.Text)) {
          this.ShowWarning("Please enter district.");
          uTxtDistrictName.Focus();
          return false;
        } else if (String.IsNullOrEmpty(uTxtPIN.Text)) {
          this.ShowWarning("Please enter pin code.");
          uTxtPIN.Focus();
          return false;
        } else if (uTxtPIN.Text.Trim().Length != 6) {
          this.ShowWarning("Invalid pin code.");
          uTxtPIN.Focus();
          return false;
        } else if (!RetailerService.IsUnique(Id, uTxtMobileNo.Text.Trim())) {
          ShowWarning("Information already exists.");
          return false;
        } else return true;
      }
    }

    #endregion

    #region Private Events

    /// <summary>
    /// In create mode nothing is loaded, and the combos keep their ID 0 placeholders.
    /// </summary>
    private void RetailerEditorForm_Load(object sender, EventArgs e) {
      if (Id.HasValue) {
        selradex_retailer_master retailer = RetailerService.GetById(Id.Value);
        uTxtName.Text = retailer.Name;
        uTxtMobileNo.Text = retailer.MobileNo;
        uTxtWhatsAppNo.Text = retailer.WhatsAppNo;
        uCmbCustomer.Value = retailer.CustomerID.Value;
        // A retailer with no employee maps to 0, which selects the placeholder entry instead of
        // leaving the combo without a value.
        uCmbJuniorExecutive.Value = (retailer.EmployeeID.HasValue ? retailer.EmployeeID.Value : 0);
        uTxtShopName.Text = retailer.ShopName;
        uTxtShopLocation.Text = retailer.ShopLocation;
        uTxtMarketName.Text = retailer.MarketName;
        uTxtBlockName.Text = retailer.BlockName;
        uTxtDistrictName.Text = retailer.DistrictName;
        uTxtPIN.Text = retailer.Pincode;

        uBtnReset.Visible = true;
      } else {
        uBtnReset.Visible = false;
      }
    }

    private void uBtnReset_Click(object sender, EventArgs e) {
      if (Id.HasValue) {
        // A null result counts as failure. The form then stays open and shows an error.
        selradex_retailer_master retailer = RetailerService.ResetLocation(Id.Value);
        if (retailer != null) {
          ShowInformation("Location reset successfully.");

          // Opener is cast to RetailerViewForm, so this form expects to be opened from that view
          // when an opener is set.
          if (Opener != null) ((RetailerViewForm)Opener).BindGridView();

          Close();
        } else {
          ShowError("Location does not reset due to error.");
        }
      }
    }

    private void uBtnSave_Click(object sender, EventArgs e) {
      // Nothing is sent to the service unless every IsValid check passes.
      if (!IsValid) return;

      selradex_retailer_master retailer = null;
      String message = "Information does not save due to error.";

      // Both branches pass the same field values in the same order. Only the existing Id in the
      // update call differs.
      if (Id.HasValue) {
        retailer = RetailerService.SaveOrUpdate(Id.Value, uTxtName.Text, uTxtMobileNo.Text, uTxtWhatsAppNo.Text,
          uTxtShopName.Text, uTxtShopLocation.Text, uTxtMarketName.Text, uTxtBlockName.Text, uTxtDistrictName.Text, 
          uTxtPIN.Text, (Int64)uCmbJuniorExecutive.Value, (Int64)uCmbCustomer.Value);
        message = "Information saved successfully.";
      } else {
        retailer = RetailerService.Save(uTxtName.Text, uTxtMobileNo.Text, uTxtWhatsAppNo.Text,
          uTxtShopName.Text, uTxtShopLocation.Text, uTxtMarketName.Text, uTxtBlockName.Text, uTxtDistrictName.Text, 
          uTxtPIN.Text, (Int64)uCmbJuniorExecutive.Value, (Int64)uCmbCustomer.Value);
        message = string.Format("Information saved successfully.");
      }

      // Success is judged only by a non-null retailer. On null, the fields stay as entered, so the
      // user can correct them and retry.
      if (retailer != null) {
        ShowInformation(message);

        if (Opener != null) ((RetailerViewForm)Opener).BindGridView();

        Close();
      } else {
        message = "Information does not save due to error.";
        ShowError(message);
      }
    }

    private void uBtnClose_Click(object sender, EventArgs e) {
      Close();
    }

    #endregion
  }
}
