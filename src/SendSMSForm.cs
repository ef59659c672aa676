/*
 * Lets the user pick customers and send them one text message. Three filter combos cascade:
 * picking a group incharge reloads the senior list, picking a senior reloads the junior list, and
 * the junior handler reloads the customer grid. Each reload puts the combo back on its "--All--"
 * row, and that change carries the cascade on down to the grid. Rows whose mobile number is not
 * exactly 10 characters are shown in red and can never stay checked. Send joins the checked
 * numbers with commas and hands them to SMS or WhatsApp, chosen by a configuration key.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using SELRADEX.ServerData;
using SELRADEX.Services;
using SELRADEX.Utils;

namespace Administration
{
    public partial class SendSMSForm : BaseForm
    {
        public SendSMSForm()
        {
            InitializeComponent();
        }

        private void SendSMSForm_Load(object sender, EventArgs e)
        {
            // Selecting index 0 at the end of this method is what fills the senior combo, then the
            // junior combo, then the grid, so the form opens showing every active customer.
            List<Executive> cmbGroupInchargeData =  EmployeeService.GetAllActiveByEmployeeTypeId((int)EmployeeType.GroupIncharge);
            // The ID 0 "--All--" row always sits at index 0, and every handler reads SelectedIndex
            // > 0 as "a real person was chosen".
            cmbGroupInchargeData.Insert(0, new Executive() {ID=0, Name="--All--" });
            uCmbGroupIncharge.DataSource = cmbGroupInchargeData;
            uCmbGroupIncharge.DisplayMember = "Name";
            uCmbGroupIncharge.ValueMember = "ID";
            uCmbGroupIncharge.DataBind();
            uCmbGroupIncharge.SelectedIndex = 0;
        }

        private void uCmbGroupIncharge_ValueChanged(object sender, EventArgs e)
        {
            // Clearing the selection first means the later assignment of 0 is always a real
            // change, even when the senior combo already showed "--All--". That change lets the
            // cascade reach the junior combo and the grid.
            uCmbSenior.SelectedIndex = -1;

            List<Executive> cmbSeniorData = new List<Executive>();
            // With "--All--" chosen, no seniors are fetched, so the senior list holds only its own
            // "--All--" row.
            if(uCmbGroupIncharge.SelectedIndex>0)
                cmbSeniorData = EmployeeService.GetAllActiveByEmployeeId((int)EmployeeType.SeniorSalesExecutive, 2, (int)EmployeeType.GroupIncharge, Convert.ToInt64(uCmbGroupIncharge.Value));
            cmbSeniorData.Insert(0, new Executive() { ID = 0, Name = "--All--" });
            uCmbSenior.DataSource = cmbSeniorData;
            uCmbSenior.DisplayMember = "Name";
            uCmbSenior.ValueMember = "ID";
            uCmbSenior.DataBind();
            uCmbSenior.SelectedIndex = 0;
        }

        private void uCmbSenior_ValueChanged(object sender, EventArgs e)
        {
            uCmbJunior.SelectedIndex = -1;

            List<Executive> cmbJuniorData = new List<Executive>();
            // Juniors are fetched only for a specific senior; otherwise the list holds just
            // "--All--".
            if (uCmbSenior.SelectedIndex > 0)
                cmbJuniorData = EmployeeService.GetAllActiveByEmployeeId((int)EmployeeType.JuniorSalesExecutive, 2, (int)EmployeeType.SeniorSalesExecutive, Convert.ToInt64(uCmbSenior.Value));
            cmbJuniorData.Insert(0, new Executive() { ID = 0, Name = "--All--" });
            uCmbJunior.DataSource = cmbJuniorData;
            uCmbJunior.DisplayMember = "Name";
            uCmbJunior.ValueMember = "ID";
            uCmbJunior.DataBind();
            uCmbJunior.SelectedIndex = 0;
        }

        private void uCmbJunior_ValueChanged(object sender, EventArgs e)
        {
            List<selradex_customer_master> customers = new List<selradex_customer_master>();
            // The most specific chosen level decides the query: junior, then senior, then group
            // head, else every active customer.
            if(uCmbJunior.SelectedIndex>0)
                customers = CustomerService.GetAllActiveByEmployees((int)EmployeeType.JuniorSalesExecutive, Convert.ToInt64(uCmbJunior.Value));
            else if (uCmbSenior.SelectedIndex > 0)
                customers = CustomerService.GetAllActiveByEmployees((int)EmployeeType.SeniorSalesExecutive, Convert.ToInt64(uCmbSenior.Value));
            else if (uCmbGroupIncharge.SelectedIndex > 0)
                customers =CustomerService.GetAllActiveByEmployees((int)EmployeeType.GroupIncharge, Convert.ToInt64(uCmbGroupIncharge.Value));
            else
                customers = CustomerService.GetAllActive();

            // Unchecking before the bind and checking after it makes sure CheckStateChanged fires
            // on the fresh rows. Without that, a box already checked would raise no event.
            uChkAll.CheckState = CheckState.Unchecked;
            // The projection keeps only ID, Name and MobileNo, matching the designer's band
            // columns. "Check" is an unbound bool column whose default is true.
            ugCustomer.DataSource = customers.Select(r => new { ID = r.ID, Name= r.Name, MobileNo=r.MobileNo }).ToList();
            ugCustomer.DataBind();
            uChkAll.CheckState = CheckState.Checked;
        }

        private void ugCustomer_ClickCell(object sender, ClickCellEventArgs e)
        {
            // A click toggles the checkbox only when the row's number is exactly 10 characters. A
            // null number converts to "", which has length 0. So does a number like "98765", and
            // for either one the click forces the box to false.
            if (e.Cell.StyleResolved == ColumnStyle.CheckBox && Convert.ToString(e.Cell.Row.Cells["MobileNo"].Value).Length== 10)
            {
                bool value = (bool)e.Cell.Value;
                if (value)
                {
                    e.Cell.SetValue(false, true);
                }
                else
                {
                    e.Cell.SetValue(true, true);
                }
            }
            else if (e.Cell.StyleResolved == ColumnStyle.CheckBox)
            {
                e.Cell.SetValue(false, true);
            }
        }

        private void ugCustomer_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Runs for each row as it is bound. Rows with a number that is not 10 characters are
            // unchecked and their number cell is painted red with white text.
            if (Convert.ToString(e.Row.Cells["MobileNo"].Value).Length != 10)
            {
                e.Row.Cells["Check"].SetValue(false, true);
                e.Row.Cells["MobileNo"].Appearance.BackColor = Color.FromArgb(217, 83, 79);
                e.Row.Cells["MobileNo"].Appearance.ForeColor = Color.White;
            }
            else
            {
                e.Row.Cells["Check"].SetValue(true, true);
            }
        }

        private void uChkAll_CheckStateChanged(object sender, EventArgs e)
        {
            // Applies the Check All state to rows with valid numbers only; invalid rows are set to
            // false either way.
            foreach (var row in ugCustomer.Rows)
            {
                if (Convert.ToString(row.Cells["MobileNo"].Value).Length == 10)
                    row.Cells["Check"].SetValue(uChkAll.Checked, true);
                else
                    row.Cells["Check"].SetValue(false, true);
            }
        }

        private void uBtnAdd_Click(object sender, EventArgs e)
        {
            // Reads the mobile number of every checked row. The cast expects each "Check" cell to
            // hold a bool.
            string[] array = ugCustomer.Rows.Where(r => (bool)r.Cells["Check"].Value == true).Select(o => Convert.ToString(o.Cells["MobileNo"].Value)).ToArray();
            if (array.Length == 0)
            {
                // Having a selection is tested before the message. The message check trims the
                // text, but the untrimmed text is what gets sent.
                ShowWarning("Please select at least one customer.");
            }
            else if (String.IsNullOrEmpty(uTxtMessage.Text.Trim()))
            {
              ShowWarning("Please enter message.");
            }
            else
            {
                // For example, two checked rows give "9876543210,9123456789".
                string multiRecieverMobileNos = string.Join(",", array);
                SendMessage(multiRecieverMobileNos, uTxtMessage.Text);
            }
        }

        private void uBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        // SMS or WhatsApp
        private void SendMessage(string ReceiversMobileNos, string SMSBody)
        {
            // The comparison is exact and case-sensitive. Any other value, or none, sends nothing
            // and shows no message.
            string serviceType = ConfigurationService.GetValueByKey("MESSAGE_SERVICE_TYPE");
            if (serviceType == "SMS")
            {
                bool status = SendSMS(ReceiversMobileNos, SMSBody);
                if (status)
                {
                    ShowInformation("SMS send successfully.");
                    // The message box is cleared only on success, so after a gateway error the
                    // text is still there to resend.
                    uTxtMessage.Text = string.Empty;
                }
                else
                {
                    MessageBox.Show(this, "SMS does not send due to SMS gateway error.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (serviceType == "WHATSAPP")
            {
                bool status = SendWhatsApp(ReceiversMobileNos, SMSBody);
                if (status)
                {
                    ShowInformation("WhatsApp send successfully.");
                    uTxtMessage.Text = string.Empty;
                }
                else
                {
                    MessageBox.Show(this, "WhatsApp does not send due to WhatsApp gateway error.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        // SMS Helper
        private bool SendSMS(string ReceiversMobileNos, string SMSBody)
        {
            string active = ConfigurationService.GetValueByKey("SMS_SERVICE_ACTIVE");
            // This value is a format string whose placeholders are filled below. The receivers go
            // in unescaped.
            string smsServiceApiUrlFormat = ConfigurationService.GetValueByKey("SMS_SERVICE_API");

            // {0} gets the receivers and {1} the body, escaped so that & or # in it stay text.
            var url = string.Format(smsServiceApiUrlFormat, ReceiversMobileNos, Uri.EscapeDataString(SMSBody));

            // Send SMS
            return SMSHelper.SendSMS(active, url);
        }

        private bool SendWhatsApp(string ReceiversMobileNos, string SMSBody)
        {
            string url = ConfigurationService.GetValueByKey("WHATSAPP_LAN_API_URL");
            string senderMobile = ConfigurationService.GetValueByKey("WHATSAPP_SENDER_MOBILE");

            // Here the body is passed as typed, with no URL escaping at this point.
            return WhatsappHelper.SendMessage(url, senderMobile, ReceiversMobileNos, SMSBody);
        }
    }
}
