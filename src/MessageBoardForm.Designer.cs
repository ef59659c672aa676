namespace Administration
{
    partial class MessageBoardForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnAdd = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.uPanelBody = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbInventory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtSubject = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uTxtExpireDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.uTxtPublishDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblName = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            this.uPanelBody.ClientArea.SuspendLayout();
            this.uPanelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtExpireDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtPublishDate)).BeginInit();
            this.SuspendLayout();
            // 
            // uPanelBottom
            // 
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnAdd);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelBottom.Location = new System.Drawing.Point(4, 283);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(370, 30);
            this.uPanelBottom.TabIndex = 57;
            // 
            // uBtnAdd
            // 
            appearance1.Image = global::Administration.Properties.Resources.send;
            this.uBtnAdd.Appearance = appearance1;
            this.uBtnAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnAdd.Location = new System.Drawing.Point(220, 0);
            this.uBtnAdd.Name = "uBtnAdd";
            this.uBtnAdd.Size = new System.Drawing.Size(75, 30);
            this.uBtnAdd.TabIndex = 16;
            this.uBtnAdd.Text = "Send";
            this.uBtnAdd.Click += new System.EventHandler(this.uBtnAdd_Click);
            // 
            // uBtnClose
            // 
            appearance2.Image = global::Administration.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance2;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(295, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 17;
            this.uBtnClose.Text = "Close";
            this.uBtnClose.Click += new System.EventHandler(this.uBtnClose_Click);
            // 
            // uPanelBody
            // 
            this.uPanelBody.ClientArea.Controls.Add(this.uTxtMessage);
            this.uPanelBody.ClientArea.Controls.Add(this.uTxtExpireDate);
            this.uPanelBody.ClientArea.Controls.Add(this.uTxtPublishDate);
            this.uPanelBody.ClientArea.Controls.Add(this.ultraLabel8);
            this.uPanelBody.ClientArea.Controls.Add(this.ulblName);
            this.uPanelBody.ClientArea.Controls.Add(this.uTxtSubject);
            this.uPanelBody.ClientArea.Controls.Add(this.ultraLabel7);
            this.uPanelBody.ClientArea.Controls.Add(this.ultraLabel6);
            this.uPanelBody.ClientArea.Controls.Add(this.uCmbInventory);
            this.uPanelBody.ClientArea.Controls.Add(this.ultraLabel4);
            this.uPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uPanelBody.Location = new System.Drawing.Point(4, 26);
            this.uPanelBody.Name = "uPanelBody";
            this.uPanelBody.Size = new System.Drawing.Size(370, 257);
            this.uPanelBody.TabIndex = 58;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(11, 103);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(51, 16);
            this.ultraLabel4.TabIndex = 60;
            this.ultraLabel4.Text = "Message";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(11, 13);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(57, 16);
            this.ultraLabel6.TabIndex = 62;
            this.ultraLabel6.Text = "Inventory";
            // 
            // uCmbInventory
            // 
            this.uCmbInventory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uCmbInventory.Location = new System.Drawing.Point(80, 9);
            this.uCmbInventory.Name = "uCmbInventory";
            this.uCmbInventory.Size = new System.Drawing.Size(278, 23);
            this.uCmbInventory.TabIndex = 63;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new System.Drawing.Point(11, 69);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(45, 16);
            this.ultraLabel7.TabIndex = 64;
            this.ultraLabel7.Text = "Subject";
            // 
            // uTxtSubject
            // 
            this.uTxtSubject.Location = new System.Drawing.Point(80, 65);
            this.uTxtSubject.Name = "uTxtSubject";
            this.uTxtSubject.Size = new System.Drawing.Size(278, 23);
            this.uTxtSubject.TabIndex = 65;
            // 
            // uTxtExpireDate
            // 
            this.uTxtExpireDate.DateButtons.Add(dateButton1);
            this.uTxtExpireDate.Format = "dd/MM/yyyy";
            this.uTxtExpireDate.Location = new System.Drawing.Point(261, 38);
            this.uTxtExpireDate.Name = "uTxtExpireDate";
            this.uTxtExpireDate.NonAutoSizeHeight = 21;
            this.uTxtExpireDate.Size = new System.Drawing.Size(97, 21);
            this.uTxtExpireDate.TabIndex = 69;
            // 
            // uTxtPublishDate
            // 
            this.uTxtPublishDate.DateButtons.Add(dateButton2);
            this.uTxtPublishDate.Format = "dd/MM/yyyy";
            this.uTxtPublishDate.Location = new System.Drawing.Point(80, 38);
            this.uTxtPublishDate.Name = "uTxtPublishDate";
            this.uTxtPublishDate.NonAutoSizeHeight = 21;
            this.uTxtPublishDate.Size = new System.Drawing.Size(97, 21);
            this.uTxtPublishDate.TabIndex = 68;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Location = new System.Drawing.Point(197, 40);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(58, 16);
            this.ultraLabel8.TabIndex = 67;
            this.ultraLabel8.Text = "Expire On";
            // 
            // ulblName
            // 
            this.ulblName.AutoSize = true;
            this.ulblName.Location = new System.Drawing.Point(11, 40);
            this.ulblName.Name = "ulblName";
            this.ulblName.Size = new System.Drawing.Size(63, 16);
            this.ulblName.TabIndex = 66;
            this.ulblName.Text = "Publish On";
            // 
            // uTxtMessage
            // 
            this.uTxtMessage.Location = new System.Drawing.Point(11, 125);
            this.uTxtMessage.Name = "uTxtMessage";
            this.uTxtMessage.Size = new System.Drawing.Size(347, 122);
            this.uTxtMessage.TabIndex = 70;
            this.uTxtMessage.Value = "";
            // 
            // MessageBoardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 317);
            this.Controls.Add(this.uPanelBody);
            this.Controls.Add(this.uPanelBottom);
            this.Name = "MessageBoardForm";
            this.Text = "Message Board";
            this.Load += new System.EventHandler(this.MessageBoardForm_Load);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.uPanelBody, 0);
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            this.uPanelBody.ClientArea.ResumeLayout(false);
            this.uPanelBody.ClientArea.PerformLayout();
            this.uPanelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uCmbInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtExpireDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtPublishDate)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraButton uBtnAdd;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
        private Infragistics.Win.Misc.UltraPanel uPanelBody;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbInventory;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtSubject;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uTxtExpireDate;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uTxtPublishDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ulblName;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor uTxtMessage;
    }
}
