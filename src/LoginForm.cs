using System;
using System.Windows.Forms;

using SELRADEX.ServerData;
using SELRADEX.Services;

namespace Administration
{
    public partial class LoginForm : BaseForm
    {
        private bool signedIn;

        public LoginForm()
        {
            InitializeComponent();
        }

        private void uBtnLogin_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(uTxtLoginId.Text.Trim()))
            {
                ShowWarning("Please enter login id.");
                uTxtLoginId.Focus();
                return;
            }

            if (string.IsNullOrEmpty(uTxtPassword.Text))
            {
                ShowWarning("Please enter password.");
                uTxtPassword.Focus();
                return;
            }

            selradex_user_master user = EmployeeService.GetUserByLogin(uTxtLoginId.Text.Trim(), uTxtPassword.Text);
            if (user == null)
            {
                ShowWarning("Invalid login id or password.");
                uTxtPassword.Focus();
                return;
            }

            // MDIForm reads the signed-in user back from its status bar as a boxed long.
            ((MDIForm)Owner).uStatusBar.Tag = user.ID;
            signedIn = true;
            Close();
        }

        private void uBtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// MDIForm carries on whatever the dialog answers, so leaving it without signing in ends
        /// the program here. The exit waits until the main window is shown, once this
        /// dialog's own loop has ended: that loop would otherwise take the quit message meant for
        /// the program's loop.
        /// </summary>
        private void LoginForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!signedIn)
                Owner.Shown += (owner, args) => Application.Exit();
        }
    }
}
