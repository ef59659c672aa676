/*
 * Signs in through the real start-up of MDIForm, which shows LoginForm as a modal dialog handled
 * through Ui. After a successful sign-in the user's ID sits in the status bar's Tag. Refused
 * logins show messages and keep the login open until Cancel ends the program.
 */
using System.Windows.Forms;
using Xunit;

namespace Administration.Tests
{
    public class SignInTests
    {
        [Fact]
        public void Admin_signs_in_and_the_main_window_holds_the_user()
        {
            Ui.Run(() =>
            {
                MDIForm main = Ui.SignIn();
                // The admin user of the freshly created database has ID 1, stored as a long.
                Assert.Equal(1L, main.uStatusBar.Tag);
                Assert.True(main.Visible);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void A_wrong_password_or_an_empty_login_is_refused_and_cancel_ends_the_program()
        {
            Ui.Run(() =>
            {
                MDIForm main = new MDIForm();
                bool stayed = false;
                // Queued before Application.Run, because the main form shows the login as soon as
                // it starts.
                Ui.OnDialog<LoginForm>(login =>
                {
                    Ui.Find<Control>(login, "uTxtLoginId").Text = "admin";
                    Ui.Find<Control>(login, "uTxtPassword").Text = "wrong";
                    Ui.Click(login, "uBtnLogin");
                    Ui.Find<Control>(login, "uTxtLoginId").Text = "";
                    Ui.Click(login, "uBtnLogin");
                    // Read after both refusals: the login must still be open.
                    stayed = login.Visible;
                    Ui.Click(login, "uBtnCancel");
                });
                // The program's own loop, which ends only when the program does.
                Application.Run(main);

                Assert.True(stayed);
                Assert.Equal(new[] { "Invalid login id or password.", "Please enter login id." }, Ui.Messages);
                // No one signed in, so the status bar's Tag is never set.
                Assert.Null(main.uStatusBar.Tag);
            });
        }
    }
}
