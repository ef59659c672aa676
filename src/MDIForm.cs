/*
 * The main MDI window of the administration client. The constructor loads the style library,
 * builds the controls and loads native SQL Server type assemblies, and OnLoad shows a modal login
 * before the window's own load runs. Clicking an item in the left explorer bar looks up a
 * privilege record from the key held in uStatusBar.Tag and the item's text. It then creates the
 * matching view form, sets its Add, Edit, Delete and Print flags and opens it as an MDI child,
 * centered in the space beside the bar and below the top panel. A second handler, run when an item
 * becomes checked, opens a subset of the same forms without setting any flags.
 */
using System;
using System.Windows.Forms;
using SELRADEX.Services;
using SELRADEX.ServerData;
using SELRADEX.Utils;

namespace Administration
{
    public partial class MDIForm : Form
    {
        public MDIForm()
        {
            // This runs before InitializeComponent, so the style library is already loaded when
            // the controls that name a StyleLibraryName/StyleSetName are created.
            Infragistics.Win.AppStyling.StyleManager.Load(SELRADEX.Utils.StyleLibrary.AdministrationIsl);
            // WinForms applies visual styles only to controls created after this call, so it has
            // to come before InitializeComponent.
            Application.EnableVisualStyles();

            InitializeComponent();

            // Passes the application's base directory as the folder from which
            // SqlServerTypes.Utilities loads its native assemblies, ahead of any server data
            // access.
            SqlServerTypes.Utilities.LoadNativeAssemblies(AppDomain.CurrentDomain.BaseDirectory);
        }

        protected override void OnLoad(EventArgs e)
        {
            // The login dialog is created fresh on each load and is owned by this window.
            LoginForm login = new LoginForm();            
            // ShowDialog blocks until the login closes, so base.OnLoad, which raises the Load
            // event, runs only afterwards. The dialog's result is not checked here.
            login.ShowDialog(this);
            base.OnLoad(e);
        }

        /// <summary>
        /// Places a child form by hand and shows it inside this MDI container. Every menu path
        /// opens its form through here.
        /// </summary>
        private void OpenForm(BaseForm _Form)
        {
            // Manual start position makes the form keep the Left/Top values set below instead of
            // its default placement.
            _Form.StartPosition = FormStartPosition.Manual;
            // Centers the form in the screen width minus the explorer bar, using integer division.
            // With a 1920 px working area, a 248 px bar and a 600 px form: (1920-248)/2 - 300 =
            // 836 - 300 = 536.
            _Form.Left = ((Screen.PrimaryScreen.WorkingArea.Width - ExplorerBarLeft.Width) / 2) - (_Form.Width / 2);
            // The same centering vertically, minus the top panel. With a 1040 px working area, a
            // 99 px panel and a 400 px form: 941/2 = 470, then 470 - 200 = 270.
            _Form.Top = ((Screen.PrimaryScreen.WorkingArea.Height - upTopPanel.Height) / 2) - (_Form.Height / 2);
            _Form.MdiParent = this;
            _Form.Show();
        }

        /// <summary>
        /// Copies one privilege record onto the form's four permission flags, then opens the form.
        /// </summary>
        private void AssignPriviledge(BaseForm _Form, selradex_user_menu_priviledge MenuItem)
        {
            // All four flags start false, so a null record opens the form with every action
            // denied.
            _Form.Add = false;
            _Form.Edit = false;
            _Form.Delete = false;
            _Form.Print = false;

            // Each nullable flag counts as granted only when it has a value and that value is
            // true, so a null IsAdd gives Add = false.
            if(MenuItem != null)
            {
                _Form.Add = MenuItem.IsAdd.HasValue && MenuItem.IsAdd.Value;
                _Form.Edit = MenuItem.IsEdit.HasValue && MenuItem.IsEdit.Value;
                _Form.Delete = MenuItem.IsDelete.HasValue && MenuItem.IsDelete.Value;
                _Form.Print = MenuItem.IsPrint.HasValue && MenuItem.IsPrint.Value;
            }

            OpenForm(_Form);
        }

        /// <summary>
        /// Opens the view form for an item when it becomes checked. The permission flags are never
        /// set on this path.
        /// </summary>
        private void ExplorerBarLeft_ItemCheckStateChanged(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
        {
            // Only the change to checked goes on; unchecking returns at once.
            if (!e.Item.Checked)
            {
                return;
            }

            // The match is on the upper-cased display text, so each case label must equal the
            // designer Text of its item in capitals. Renaming an item in the designer without
            // changing its label here sends it to the default case.
            switch (e.Item.Text.ToUpper())
            {
                case "FINANCIAL YEAR":
                    FinancialYearViewForm finyear = new FinancialYearViewForm();
                    OpenForm(finyear);
                    return;
                case "STATE MANAGEMENT":
                    StateViewForm state = new StateViewForm();
                    OpenForm(state);
                    return;
                case "LOCATION MANAGEMENT":
                    LocationViewForm location = new LocationViewForm();
                    OpenForm(location);
                    return;
                case "INVENTORY MANAGEMENT":
                    InventoryViewForm inventory = new InventoryViewForm();
                    OpenForm(inventory);
                    return;
                case "USER ROLE MANAGEMENT":
                    RoleViewForm role = new RoleViewForm();
                    OpenForm(role);
                    return;
                case "CUSTOMER MANAGEMENT":
                    CustomerViewForm customer = new CustomerViewForm();
                    OpenForm(customer);
                    return;
                case "PRODUCT CATEGORY":
                    ProductCategoryViewForm category = new ProductCategoryViewForm();
                    OpenForm(category);
                    return;
                case "UNIT MANAGEMENT":
                    UnitViewForm unit = new UnitViewForm();
                    OpenForm(unit);
                    return;
                case "PACKING SIZE MANAGEMENT":
                    PackingSizeViewForm packing = new PackingSizeViewForm();
                    OpenForm(packing);
                    return;
                case "PRODUCT MANAGEMENT":
                    ProductViewForm product = new ProductViewForm();
                    OpenForm(product);
                    return;
                case "VENDOR MANAGEMENT":
                    VendorViewForm vendor = new VendorViewForm();
                    OpenForm(vendor);
                    return;
                case "MATERIAL CATEGORY":
                    MaterialCategoryViewForm MaterialCategory = new MaterialCategoryViewForm();
                    OpenForm(MaterialCategory);
                    return;
                case "MATERIAL MANAGEMENT":
                    MaterialViewForm Material = new MaterialViewForm();
                    OpenForm(Material);
                    return;
                case "TEST MANAGEMENT":
                    TestViewForm Test = new TestViewForm();
                    OpenForm(Test);
                    return;
                case "CONFIGURE INPUT TEST":
                    ConfigureInputTestViewForm ConfigureInputTest = new ConfigureInputTestViewForm();
                    OpenForm(ConfigureInputTest);
                    return;
                case "CONFIGURE OUTPUT TEST":
                    ConfigureOutputTestViewForm ConfigureOutputTest = new ConfigureOutputTestViewForm();
                    OpenForm(ConfigureOutputTest);
                    return;
                case "CONFIGURE PACKING TEST":
                    ConfigurePackingTestViewForm ConfigurePackingTest = new ConfigurePackingTestViewForm();
                    OpenForm(ConfigurePackingTest);
                    return;
                // Any text with no case, including "DISTRICT MANAGEMENT" and "EMPLOYEE
                // MANAGEMENT", shows the NotImplementedException message in a box titled with the
                // product name.
                default:
                    MessageBox.Show(new NotImplementedException().Message, Application.ProductName);
                    return;
            }
        }

        /// <summary>
        /// The main navigation path: one menu item click opens one new form instance, with
        /// permissions loaded for the item.
        /// </summary>
        private void ExplorerBarLeft_ItemClick(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
        {
            // The unboxing cast throws unless uStatusBar.Tag holds a boxed long, so the Tag has to
            // be filled in before any item is clicked. The lookup uses the item's text as written,
            // not upper-cased, and it runs before the switch, so even items with no case make this
            // call.
            selradex_user_menu_priviledge MenuItem = PriviledgeService.GetUnique((long)uStatusBar.Tag, e.Item.Text);

            // Same upper-cased text matching as the check handler, but this switch covers every
            // named item in the designer.
            switch (e.Item.Text.ToUpper())
            {
                case "FINANCIAL YEAR":
                    FinancialYearViewForm finyear = new FinancialYearViewForm();
                    AssignPriviledge(finyear, MenuItem);
                    return;
                case "STATE MANAGEMENT":
                    StateViewForm state = new StateViewForm();
                    AssignPriviledge(state, MenuItem);
                    return;
                case "DISTRICT MANAGEMENT":
                    DistrictViewForm district = new DistrictViewForm();
                    AssignPriviledge(district, MenuItem);
                    return;
                case "LOCATION MANAGEMENT":
                    LocationViewForm location = new LocationViewForm();
                    AssignPriviledge(location, MenuItem);
                    return;
                case "INVENTORY MANAGEMENT":
                    InventoryViewForm inventory = new InventoryViewForm();
                    AssignPriviledge(inventory, MenuItem);
                    return;
                case "USER ROLE MANAGEMENT":
                    RoleViewForm role = new RoleViewForm();
                    AssignPriviledge(role, MenuItem);
                    return;
                case "EMPLOYEE MANAGEMENT":
                    EmployeeViewForm emp = new EmployeeViewForm();
                    AssignPriviledge(emp, MenuItem);
                    return;
                case "CUSTOMER MANAGEMENT":
                    CustomerViewForm customer = new CustomerViewForm();
                    AssignPriviledge(customer, MenuItem);
                    return;
                case "PRODUCT CATEGORY":
                    ProductCategoryViewForm category = new ProductCategoryViewForm();
                    AssignPriviledge(category, MenuItem);
                    return;
                case "RETAILER MANAGEMENT":
                    RetailerViewForm retailer = new RetailerViewForm();
                    AssignPriviledge(retailer, MenuItem);
                    return;
                case "UNIT MANAGEMENT":
                    UnitViewForm unit = new UnitViewForm();
                    AssignPriviledge(unit, MenuItem);
                    return;
                case "PACKING SIZE MANAGEMENT":
                    PackingSizeViewForm packing = new PackingSizeViewForm();
                    AssignPriviledge(packing, MenuItem);
                    return;
                case "PRODUCT MANAGEMENT":
                    ProductViewForm product = new ProductViewForm();
                    AssignPriviledge(product, MenuItem);
                    return;
                case "VENDOR MANAGEMENT":
                    VendorViewForm vendor = new VendorViewForm();
                    AssignPriviledge(vendor, MenuItem);
                    return;
                case "MATERIAL CATEGORY":
                    MaterialCategoryViewForm MaterialCategory = new MaterialCategoryViewForm();
                    AssignPriviledge(MaterialCategory, MenuItem);
                    return;
                case "MATERIAL MANAGEMENT":
                    MaterialViewForm Material = new MaterialViewForm();
                    AssignPriviledge(Material, MenuItem);
                    return;
                case "TEST MANAGEMENT":
                    TestViewForm Test = new TestViewForm();
                    AssignPriviledge(Test, MenuItem);
                    return;
                case "CONFIGURE INPUT TEST":
                    ConfigureInputTestViewForm ConfigureInputTest = new ConfigureInputTestViewForm();
                    AssignPriviledge(ConfigureInputTest, MenuItem);
                    return;
                case "CONFIGURE OUTPUT TEST":
                    ConfigureOutputTestViewForm ConfigureOutputTest = new ConfigureOutputTestViewForm();
                    AssignPriviledge(ConfigureOutputTest, MenuItem);
                    return;
                case "CONFIGURE PACKING TEST":
                    ConfigurePackingTestViewForm ConfigurePackingTest = new ConfigurePackingTestViewForm();
                    AssignPriviledge(ConfigurePackingTest, MenuItem);
                    return;
                case "DAY START-END MANAGEMENT":
                    DayStartEndViewForm dse = new DayStartEndViewForm();
                    AssignPriviledge(dse, MenuItem);
                    return;
                case "CAMPAIGN MANAGEMENT":
                    CampaignViewForm campaign = new CampaignViewForm();
                    AssignPriviledge(campaign, MenuItem);
                    return;
                case "MEETING MANAGEMENT":
                    MeetingViewForm meeting = new MeetingViewForm();
                    AssignPriviledge(meeting, MenuItem);
                    return;
                case "SEND SMS":
                    SendSMSForm sendsms = new SendSMSForm();
                    AssignPriviledge(sendsms, MenuItem);
                    return;
                case "MESSAGE BOARD":
                    MessageBoardForm msgbrd = new MessageBoardForm();
                    AssignPriviledge(msgbrd, MenuItem);
                    return;
                // Separator items, whose text is "-", and any unmatched text end up here and show
                // the not-implemented message.
                default:
                    MessageBox.Show(new NotImplementedException().Message, Application.ProductName);
                    return;
            }
        }
    }
}
