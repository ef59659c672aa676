namespace Administration {
    partial class LoginForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnLogin = new Infragistics.Win.Misc.UltraButton();
            this.uBtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.panelBody = new Infragistics.Win.Misc.UltraPanel();
            this.ulblLoginId = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtLoginId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblPassword = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            this.panelBody.ClientArea.SuspendLayout();
            this.panelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtLoginId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtPassword)).BeginInit();
            this.SuspendLayout();
            // 
            // uPanelBottom
            // 
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnLogin);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnCancel);
            this.uPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelBottom.Location = new System.Drawing.Point(4, 150);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(276, 30);
            this.uPanelBottom.TabIndex = 2;
            // 
            // uBtnLogin
            // 
            appearance1.Image = global::Administration.Properties.Resources.Save;
            this.uBtnLogin.Appearance = appearance1;
            this.uBtnLogin.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnLogin.Location = new System.Drawing.Point(126, 0);
            this.uBtnLogin.Name = "uBtnLogin";
            this.uBtnLogin.Size = new System.Drawing.Size(75, 30);
            this.uBtnLogin.TabIndex = 3;
            this.uBtnLogin.Text = "Login";
            this.uBtnLogin.Click += new System.EventHandler(this.uBtnLogin_Click);
            // 
            // uBtnCancel
            // 
            appearance2.Image = global::Administration.Properties.Resources.close;
            this.uBtnCancel.Appearance = appearance2;
            this.uBtnCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnCancel.Location = new System.Drawing.Point(201, 0);
            this.uBtnCancel.Name = "uBtnCancel";
            this.uBtnCancel.Size = new System.Drawing.Size(75, 30);
            this.uBtnCancel.TabIndex = 4;
            this.uBtnCancel.Text = "Cancel";
            this.uBtnCancel.Click += new System.EventHandler(this.uBtnCancel_Click);
            // 
            // panelBody
            // 
            this.panelBody.ClientArea.Controls.Add(this.ulblLoginId);
            this.panelBody.ClientArea.Controls.Add(this.uTxtLoginId);
            this.panelBody.ClientArea.Controls.Add(this.ulblPassword);
            this.panelBody.ClientArea.Controls.Add(this.uTxtPassword);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(4, 26);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(276, 124);
            this.panelBody.TabIndex = 0;
            // 
            // ulblLoginId
            // 
            this.ulblLoginId.AutoSize = true;
            this.ulblLoginId.Location = new System.Drawing.Point(13, 7);
            this.ulblLoginId.Name = "ulblLoginId";
            this.ulblLoginId.Size = new System.Drawing.Size(50, 16);
            this.ulblLoginId.TabIndex = 5;
            this.ulblLoginId.Text = "Login Id";
            // 
            // uTxtLoginId
            // 
            this.uTxtLoginId.Location = new System.Drawing.Point(13, 29);
            this.uTxtLoginId.Name = "uTxtLoginId";
            this.uTxtLoginId.Size = new System.Drawing.Size(250, 23);
            this.uTxtLoginId.TabIndex = 0;
            // 
            // ulblPassword
            // 
            this.ulblPassword.AutoSize = true;
            this.ulblPassword.Location = new System.Drawing.Point(13, 65);
            this.ulblPassword.Name = "ulblPassword";
            this.ulblPassword.Size = new System.Drawing.Size(59, 16);
            this.ulblPassword.TabIndex = 6;
            this.ulblPassword.Text = "Password";
            // 
            // uTxtPassword
            // 
            this.uTxtPassword.Location = new System.Drawing.Point(13, 87);
            this.uTxtPassword.Name = "uTxtPassword";
            this.uTxtPassword.PasswordChar = '*';
            this.uTxtPassword.Size = new System.Drawing.Size(250, 23);
            this.uTxtPassword.TabIndex = 1;
            // 
            // LoginForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 184);
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.uPanelBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LoginForm_FormClosed);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.panelBody, 0);
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            this.panelBody.ClientArea.ResumeLayout(false);
            this.panelBody.ClientArea.PerformLayout();
            this.panelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtLoginId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtPassword)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraButton uBtnLogin;
        private Infragistics.Win.Misc.UltraButton uBtnCancel;
        private Infragistics.Win.Misc.UltraPanel panelBody;
        private Infragistics.Win.Misc.UltraLabel ulblLoginId;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtLoginId;
        private Infragistics.Win.Misc.UltraLabel ulblPassword;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtPassword;
    }
}
