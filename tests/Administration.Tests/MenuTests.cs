using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SELRADEX.ServerData;
using SELRADEX.Services;
using Xunit;

namespace Administration.Tests
{
    public class MenuTests
    {
        [Fact]
        public void Each_menu_item_opens_its_screen_as_a_child_of_the_main_window()
        {
            Ui.Run(() =>
            {
                MDIForm main = Ui.SignIn();
                Assert.IsType<StateViewForm>(Ui.Open<StateViewForm>(main, "State Management"));
                Assert.IsType<MessageBoardForm>(Ui.Open<MessageBoardForm>(main, "Message Board"));
                // Hidden items still open their screens through the menu's handler.
                Assert.IsType<ConfigurePackingTestViewForm>(Ui.Open<ConfigurePackingTestViewForm>(main, "Configure Packing Test"));
                Assert.Equal(3, main.MdiChildren.Length);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void A_user_without_the_delete_right_finds_that_screens_delete_button_disabled()
        {
            long stateMenu = MenuService.GetAllActiveByModule("Administration").Single(m => m.Name == "State Management").ID;
            List<MenuAccess> rights = new List<MenuAccess>
            {
                new MenuAccess { MenuID = stateMenu, IsView = true, IsAdd = true, IsEdit = true, IsDelete = false, IsPrint = true }
            };
            Assert.NotNull(EmployeeService.Save("Clerk", "9000000001", "", false, false, false, 1, "clerk", "clerk", 1, new long[0], null, rights));

            Ui.Run(() =>
            {
                MDIForm main = Ui.SignIn("clerk", "clerk");
                StateViewForm states = Ui.Open<StateViewForm>(main, "State Management");
                Assert.False(Ui.Find<Control>(states, "uBtnDelete").Enabled);
                Assert.True(Ui.Find<Control>(states, "uBtnAdd").Enabled);
                Assert.True(Ui.Find<Control>(states, "uBtnEdit").Enabled);
            });
        }
    }
}
