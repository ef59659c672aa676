/*
 * Lets the user pick an active inventory, set publish and expire dates, and save a subject and
 * message through MessageService. The load handler puts a placeholder row at index 0 of the
 * inventory combo. The send handler depends on that position and checks inventory, dates, subject
 * and message in turn, stopping at the first failure. A successful save resets the fields for the
 * next entry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using SELRADEX.ServerData;
using SELRADEX.Services;
using SELRADEX.Utils;
using Infragistics.Win.FormattedLinkLabel;

namespace Administration
{
    public partial class MessageBoardForm : BaseForm
    {
        public MessageBoardForm()
        {
            InitializeComponent();

            uTxtPublishDate.Text = uTxtExpireDate.Text = DateTime.Today.ToString("ddMMyyyy");
        }

        private void MessageBoardForm_Load(object sender, EventArgs e)
        {
            List<selradex_inventory_master> data = InventoryService.GetAllActive();
            // Because the placeholder with ID 0 is at index 0, the send handler's SelectedIndex <=
            // 0 test treats it, or no selection (-1), as missing.
            data.Insert(0, new selradex_inventory_master{ID=0, Name= "--Please Select--"});
            uCmbInventory.DataSource = data; 
            uCmbInventory.DisplayMember = "Name";
            uCmbInventory.ValueMember = "ID";
            uCmbInventory.DataBind();
            uCmbInventory.SelectedIndex = 0; 
        }

        private void uBtnAdd_Click(object sender, EventArgs e)
        {
            if (uCmbInventory.SelectedIndex <= 0)
            {
                ShowWarning("Please select inventory.");
                return;
            }

            string currentDate = DateTime.Now.ToString("dd/MM/yyyy");
            // Today's date is converted by the same routine as the picker text, so both sides are
            // compared the same way; yesterday is rejected and today passes.
            if (Common.ConvertToDate(uTxtPublishDate.Text) < Common.ConvertToDate(currentDate))
            {
                ShowWarning("Publish date should be greater or equal today.");
                return;
            }

            // An expire date equal to the publish date passes; only an earlier one is rejected.
            if (Common.ConvertToDate(uTxtExpireDate.Text) < Common.ConvertToDate(uTxtPublishDate.Text))
            {
                ShowWarning("Expire date should be greater or equal publish date.");
                return;
            }

            if (string.IsNullOrEmpty(uTxtSubject.Text.Trim()))
            {
                ShowWarning("Please enter subject.");
                return;
            }

            // This check reads Text, but the body that is saved is the editor's Value converted to
            // a string.
            if (string.IsNullOrEmpty(uTxtMessage.Text.Trim()))
            {
                ShowWarning("Please enter message.");
                return;
            }

            selradex_message_master result = MessageService.Save((long)uCmbInventory.Value, Common.ConvertToDate(uTxtPublishDate.Text), Common.ConvertToDate(uTxtExpireDate.Text), uTxtSubject.Text,Convert.ToString(uTxtMessage.Value));
            // When Save returns null, the else branch leaves the entered values in place, so the
            // user can retry.
            if (result != null)
            {
                ShowInformation("Information saved successfully.");
                uCmbInventory.SelectedIndex = 0;
                uTxtPublishDate.Text = uTxtExpireDate.Text = DateTime.Today.ToString("ddMMyyyy");
                uTxtSubject.Text = uTxtMessage.Text = string.Empty;               
            }
            else
            {
                ShowError("Information does not saved successfully.");
            }
        }
       
        private void uBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
