/*
 * Drives the Administration main window through the Ui helper and checks how the menu opens
 * screens. One test opens each of 25 captions against one signed-in window. It checks the form
 * type of each screen, that all of them end up as MDI children of that window, and that no message
 * was recorded. The other test saves an employee whose State Management rights lack only Delete,
 * signs in with that login and checks that the screen's buttons follow those rights. Both tests do
 * all their work inside Ui.Run.
 */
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
            // The last five items are hidden: they open through the menu's handler with their caption.
            Dictionary<string, System.Type> screens = new Dictionary<string, System.Type>
            {
                { "Financial Year", typeof(FinancialYearViewForm) }, { "State Management", typeof(StateViewForm) },
                { "District Management", typeof(DistrictViewForm) }, { "Location Management", typeof(LocationViewForm) },
                { "Inventory Management", typeof(InventoryViewForm) }, { "Employee Management", typeof(EmployeeViewForm) },
                { "Customer Management", typeof(CustomerViewForm) }, { "Retailer Management", typeof(RetailerViewForm) },
                { "Product Category", typeof(ProductCategoryViewForm) }, { "Unit Management", typeof(UnitViewForm) },
                { "Packing Size Management", typeof(PackingSizeViewForm) }, { "Product Management", typeof(ProductViewForm) },
                { "Vendor Management", typeof(VendorViewForm) }, { "Material Category", typeof(MaterialCategoryViewForm) },
                { "Material Management", typeof(MaterialViewForm) }, { "Day Start-End Management", typeof(DayStartEndViewForm) },
                { "Campaign Management", typeof(CampaignViewForm) }, { "Meeting Management", typeof(MeetingViewForm) },
                { "Send SMS", typeof(SendSMSForm) }, { "Message Board", typeof(MessageBoardForm) },
                { "User Role Management", typeof(RoleViewForm) }, { "Test Management", typeof(TestViewForm) },
                { "Configure Input Test", typeof(ConfigureInputTestViewForm) }, { "Configure Output Test", typeof(ConfigureOutputTestViewForm) },
                { "Configure Packing Test", typeof(ConfigurePackingTestViewForm) },
            };
            // The whole sequence runs inside Ui.Run, so sign-in, opening the screens and the
            // asserts all happen in one call.
            Ui.Run(() =>
            {
                // SignIn with no arguments gives the one main window that every screen below is
                // opened from.
                MDIForm main = Ui.SignIn();
                foreach (KeyValuePair<string, System.Type> screen in screens)
                    Assert.IsType(screen.Value, Ui.Open<Form>(main, screen.Key));
                // Each of the 25 captions adds one child, so a screen that is opened modally or is
                // not parented to main makes this count fall short.
                Assert.Equal(screens.Count, main.MdiChildren.Length);
                // No message text may be recorded while the screens open; a warning raised by any
                // of them fails here.
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void A_user_without_the_delete_right_finds_that_screens_delete_button_disabled()
        {
            // Inside Run: the first Run makes the tests' database afresh, which would drop a row saved before it.
            Ui.Run(() =>
            {
                // The menu ID is looked up by caption, and Single fails if the Administration
                // module lacks State Management or lists it twice.
                long stateMenu = MenuService.GetAllActiveByModule("Administration").Single(m => m.Name == "State Management").ID;
                List<MenuAccess> rights = new List<MenuAccess>
                {
                    new MenuAccess { MenuID = stateMenu, IsView = true, IsAdd = true, IsEdit = true, IsDelete = false, IsPrint = true }
                };
                // Saved before signing in so the login exists: an empty inventory list, no
                // reporting manager, and one rights row that is true for every right except
                // IsDelete.
                Assert.NotNull(EmployeeService.Save("Clerk", "9000000001", "", false, false, false, 1, "clerk", "clerk", 1, new long[0], null, rights));

                // Signing in as the new login makes the menu apply the clerk's rights, not those
                // of the default account.
                MDIForm main = Ui.SignIn("clerk", "clerk");
                StateViewForm states = Ui.Open<StateViewForm>(main, "State Management");
                // IsDelete is false, so Delete is off, while Add and Edit follow their true flags.
                Assert.False(Ui.Find<Control>(states, "uBtnDelete").Enabled);
                Assert.True(Ui.Find<Control>(states, "uBtnAdd").Enabled);
                Assert.True(Ui.Find<Control>(states, "uBtnEdit").Enabled);
            });
        }
    }
}
