/*
 * An Entity Framework Core context over PostgreSQL. OnConfiguring reads the connection from the
 * application config. OnModelCreating declares the foreign keys between the entity classes,
 * renames the tables and registers the seed rows. A static flag and lock make the constructor run
 * Database.EnsureCreated once per process, and that call builds the model and the connection.
 * Because of this, the first `new SELRADEXEntities()` already throws if the config is missing or
 * the server is unreachable, not the first query. EF Core builds the model once per context type
 * and caches it, so OnModelCreating and SeedRows run once per process, not once per context.
 */
using System;
using System.Configuration;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using SELRADEX.Utils;

namespace SELRADEX.ServerData
{
    /// <summary>
    /// The database of Administration. Table name = class name, column name = property name, key ID.
    /// The first context made in a process creates the tables and their seed rows when the database
    /// has none; later contexts skip that check.
    /// </summary>
    public class SELRADEXEntities : DbContext
    {
        /// <summary>
        /// The lock is held only around schema creation, so two contexts created at once can't both
        /// run EnsureCreated.
        /// </summary>
        private static readonly object CreateLock = new object();
        /// <summary>
        /// This flag is shared by every context in the process. It is set only after EnsureCreated
        /// returns, so if creation throws, the next context tries again.
        /// </summary>
        private static bool created;

        /// <summary>
        /// Every context passes through here, but only the first in a process gets past the flag.
        /// If OnConfiguring throws, the flag never becomes true, so each later construction throws
        /// in the same way.
        /// </summary>
        public SELRADEXEntities()
        {
            // This is the fast path once the schema is known to exist, and it avoids taking the
            // lock on every context.
            if (created) return;
            lock (CreateLock)
            {
                // Checked a second time inside the lock: a thread that waited while another thread
                // created the schema finds the flag set and returns without calling EnsureCreated
                // again.
                if (!created)
                {
                    // EnsureCreated does nothing when the database already has tables. A table,
                    // relationship or seed row added to the model later therefore never reaches an
                    // existing database.
                    Database.EnsureCreated();
                    created = true;
                }
            }
        }

        /// <summary>
        /// Each set is named exactly as its entity class. The renaming loop in OnModelCreating
        /// gives each table that same name, so set, class and table all match.
        /// </summary>
        public DbSet<sampark_dailytracker_info> sampark_dailytracker_info { get; set; }
        public DbSet<selradex_campaign_master> selradex_campaign_master { get; set; }
        public DbSet<selradex_configuration_master> selradex_configuration_master { get; set; }
        public DbSet<selradex_configure_input_test> selradex_configure_input_test { get; set; }
        public DbSet<selradex_configure_output_test> selradex_configure_output_test { get; set; }
        public DbSet<selradex_configure_packing_test> selradex_configure_packing_test { get; set; }
        public DbSet<selradex_customer_ledger_master> selradex_customer_ledger_master { get; set; }
        public DbSet<selradex_customer_master> selradex_customer_master { get; set; }
        public DbSet<selradex_district_master> selradex_district_master { get; set; }
        public DbSet<selradex_employee_hierarchy_child> selradex_employee_hierarchy_child { get; set; }
        public DbSet<selradex_employee_inventory> selradex_employee_inventory { get; set; }
        public DbSet<selradex_employee_master> selradex_employee_master { get; set; }
        public DbSet<selradex_employee_type> selradex_employee_type { get; set; }
        public DbSet<selradex_financial_year_master> selradex_financial_year_master { get; set; }
        public DbSet<selradex_inventory_master> selradex_inventory_master { get; set; }
        public DbSet<selradex_ledger_type_master> selradex_ledger_type_master { get; set; }
        public DbSet<selradex_location_master> selradex_location_master { get; set; }
        public DbSet<selradex_material_category_master> selradex_material_category_master { get; set; }
        public DbSet<selradex_material_master> selradex_material_master { get; set; }
        public DbSet<selradex_meeting_master> selradex_meeting_master { get; set; }
        public DbSet<selradex_menu_master> selradex_menu_master { get; set; }
        public DbSet<selradex_message_master> selradex_message_master { get; set; }
        public DbSet<selradex_module_master> selradex_module_master { get; set; }
        public DbSet<selradex_packingsize_master> selradex_packingsize_master { get; set; }
        public DbSet<selradex_product_category_master> selradex_product_category_master { get; set; }
        public DbSet<selradex_product_master> selradex_product_master { get; set; }
        public DbSet<selradex_product_packingsize> selradex_product_packingsize { get; set; }
        public DbSet<selradex_retailer_master> selradex_retailer_master { get; set; }
        public DbSet<selradex_role_master> selradex_role_master { get; set; }
        public DbSet<selradex_role_menu_priviledge> selradex_role_menu_priviledge { get; set; }
        public DbSet<selradex_state_master> selradex_state_master { get; set; }
        public DbSet<selradex_test_master> selradex_test_master { get; set; }
        public DbSet<selradex_unit_master> selradex_unit_master { get; set; }
        public DbSet<selradex_user_master> selradex_user_master { get; set; }
        public DbSet<selradex_user_menu_priviledge> selradex_user_menu_priviledge { get; set; }
        public DbSet<selradex_vendor_inventory> selradex_vendor_inventory { get; set; }
        public DbSet<selradex_vendor_master> selradex_vendor_master { get; set; }

        /// <summary>
        /// Runs when the context first needs its options, which the constructor's EnsureCreated
        /// call triggers.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // A builder that already carries options keeps them, and the config file is not
            // consulted.
            if (optionsBuilder.IsConfigured) return;

            // Looked up by name among the connectionStrings entries of the running program's
            // config file.
            var setting = ConfigurationManager.ConnectionStrings["Administration"];
            if (setting == null)
            {
                // Failing here, with the entry's name in the message, turns a missing entry into
                // an error that says so.
                throw new InvalidOperationException("The application config has no connection string named \"Administration\".");
            }

            // Selects the Npgsql provider, which is what makes the PostgreSQL-specific identity
            // calls below and in Seed valid.
            optionsBuilder.UseNpgsql(setting.ConnectionString);
        }

        /// <summary>
        /// Relationships come first, then table names, then seed rows. All of them end up in the
        /// single cached model that EnsureCreated turns into the schema.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Key columns become GENERATED BY DEFAULT identity columns. That lets the seed rows
            // insert their explicit IDs while normal inserts still get generated ones.
            modelBuilder.UseIdentityByDefaultColumns();

            // HasOne(navigation).WithMany() gives the dependent row a reference to its principal
            // without adding a collection back on the principal.
            modelBuilder.Entity<selradex_district_master>()
                .HasOne(r => r.selradex_state_master).WithMany().HasForeignKey(r => r.StateID);

            modelBuilder.Entity<selradex_location_master>()
                .HasOne(r => r.selradex_state_master).WithMany().HasForeignKey(r => r.StateID);
            modelBuilder.Entity<selradex_location_master>()
                .HasOne(r => r.selradex_district_master).WithMany().HasForeignKey(r => r.DistrictID);

            // HasOne<T>() with no lambda creates only the foreign key constraint, with no
            // navigation property to Include.
            modelBuilder.Entity<selradex_inventory_master>()
                .HasOne<selradex_state_master>().WithMany().HasForeignKey(r => r.StateID);

            // The customer table has five relationships: employee, inventory, location, the user
            // in ModifiedBy, and its own ledgers below.
            modelBuilder.Entity<selradex_customer_master>()
                .HasOne(r => r.selradex_employee_master).WithMany().HasForeignKey(r => r.JuniorRepresentativeID);
            modelBuilder.Entity<selradex_customer_master>()
                .HasOne(r => r.selradex_inventory_master).WithMany().HasForeignKey(r => r.InventoryID);
            modelBuilder.Entity<selradex_customer_master>()
                .HasOne(r => r.selradex_location_master).WithMany().HasForeignKey(r => r.LocationID);
            modelBuilder.Entity<selradex_customer_master>()
                .HasOne<selradex_user_master>().WithMany().HasForeignKey(r => r.ModifiedBy);
            // Ledger rows are reachable from the customer only; the ledger class has no reference
            // back.
            modelBuilder.Entity<selradex_customer_master>()
                .HasMany(r => r.selradex_customer_ledger_master).WithOne().HasForeignKey(r => r.CustomerID);

            modelBuilder.Entity<selradex_employee_master>()
                .HasOne(r => r.selradex_employee_type).WithMany().HasForeignKey(r => r.EmployeeTypeID);
            // In a one-to-one, either side could hold the key, so the generic HasForeignKey names
            // the employee as the dependent. EF Core then puts a unique index on UserID, allowing
            // at most one employee per user.
            modelBuilder.Entity<selradex_employee_master>()
                .HasOne(r => r.selradex_user_master).WithOne().HasForeignKey<selradex_employee_master>(r => r.UserID);
            modelBuilder.Entity<selradex_employee_master>()
                .HasMany(r => r.selradex_employee_inventory).WithOne().HasForeignKey(r => r.EmployeeID);
            // ChildID is the employee that owns the row, ParentID the manager (or the employee
            // itself in the self row), so the employee's collection hangs on ChildID.
            modelBuilder.Entity<selradex_employee_master>()
                .HasMany(r => r.selradex_employee_hierarchy_child).WithOne().HasForeignKey(r => r.ChildID);
            // Hierarchy rows point at employees twice, through ChildID and ParentID. Restrict
            // keeps a delete from cascading along ParentID: the database refuses to delete an
            // employee that any hierarchy row still names as parent.
            modelBuilder.Entity<selradex_employee_hierarchy_child>()
                .HasOne<selradex_employee_master>().WithMany().HasForeignKey(r => r.ParentID)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<selradex_employee_inventory>()
                .HasOne(r => r.selradex_inventory_master).WithMany().HasForeignKey(r => r.InventoryID);

            modelBuilder.Entity<selradex_user_master>()
                .HasMany(r => r.selradex_user_menu_priviledge).WithOne().HasForeignKey(r => r.UserID);
            // User rights reach their menu through a navigation property. Role rights at 535 carry
            // only the key.
            modelBuilder.Entity<selradex_user_menu_priviledge>()
                .HasOne(r => r.selradex_menu_master).WithMany().HasForeignKey(r => r.MenuID);

            modelBuilder.Entity<selradex_role_master>()
                .HasMany(r => r.selradex_role_menu_priviledge).WithOne().HasForeignKey(r => r.RoleID);
            modelBuilder.Entity<selradex_role_menu_priviledge>()
                .HasOne<selradex_menu_master>().WithMany().HasForeignKey(r => r.MenuID);

            // Menu rows carry their module, which is how the seeded menus attach to module 1.
            modelBuilder.Entity<selradex_menu_master>()
                .HasOne(r => r.selradex_module_master).WithMany().HasForeignKey(r => r.ModuleID);

            // Materials carry their category as a navigation but their unit only as a key. Packing
            // sizes do the same at 546.
            modelBuilder.Entity<selradex_material_master>()
                .HasOne(r => r.selradex_material_category_master).WithMany().HasForeignKey(r => r.CategoryID);
            modelBuilder.Entity<selradex_material_master>()
                .HasOne<selradex_unit_master>().WithMany().HasForeignKey(r => r.UnitID);

            modelBuilder.Entity<selradex_packingsize_master>()
                .HasOne<selradex_unit_master>().WithMany().HasForeignKey(r => r.UnitID);

            // A product leads to its packing-size rows, each to its packing size. The financial
            // year at 555 is a key with no navigation.
            modelBuilder.Entity<selradex_product_master>()
                .HasOne(r => r.selradex_product_category_master).WithMany().HasForeignKey(r => r.CategoryID);
            modelBuilder.Entity<selradex_product_master>()
                .HasMany(r => r.selradex_product_packingsize).WithOne().HasForeignKey(r => r.ProductID);
            modelBuilder.Entity<selradex_product_packingsize>()
                .HasOne(r => r.selradex_packingsize_master).WithMany().HasForeignKey(r => r.PackingSizeID);
            modelBuilder.Entity<selradex_product_packingsize>()
                .HasOne<selradex_financial_year_master>().WithMany().HasForeignKey(r => r.FinancialYearID);

            // The three test tables each link one subject to a test_master row: a material for
            // input tests, a product for output and packing tests.
            modelBuilder.Entity<selradex_configure_input_test>()
                .HasOne(r => r.selradex_material_master).WithMany().HasForeignKey(r => r.MaterialID);
            modelBuilder.Entity<selradex_configure_input_test>()
                .HasOne(r => r.selradex_test_master).WithMany().HasForeignKey(r => r.TestID);
            modelBuilder.Entity<selradex_configure_output_test>()
                .HasOne(r => r.selradex_product_master).WithMany().HasForeignKey(r => r.ProductID);
            modelBuilder.Entity<selradex_configure_output_test>()
                .HasOne(r => r.selradex_test_master).WithMany().HasForeignKey(r => r.TestID);
            modelBuilder.Entity<selradex_configure_packing_test>()
                .HasOne(r => r.selradex_product_master).WithMany().HasForeignKey(r => r.ProductID);
            modelBuilder.Entity<selradex_configure_packing_test>()
                .HasOne(r => r.selradex_test_master).WithMany().HasForeignKey(r => r.TestID);

            modelBuilder.Entity<selradex_retailer_master>()
                .HasOne(r => r.selradex_customer_master).WithMany().HasForeignKey(r => r.CustomerID);
            modelBuilder.Entity<selradex_retailer_master>()
                .HasOne<selradex_employee_master>().WithMany().HasForeignKey(r => r.EmployeeID);

            // Vendor inventory rows hang off the vendor and point at an inventory row by key only.
            modelBuilder.Entity<selradex_vendor_master>()
                .HasMany(r => r.selradex_vendor_inventory).WithOne().HasForeignKey(r => r.VendorID);
            modelBuilder.Entity<selradex_vendor_inventory>()
                .HasOne<selradex_inventory_master>().WithMany().HasForeignKey(r => r.InventoryID);

            modelBuilder.Entity<selradex_message_master>()
                .HasOne<selradex_inventory_master>().WithMany().HasForeignKey(r => r.InventoryID);

            // Campaigns, meetings and daily tracker rows each belong to one employee through
            // EmployeeID.
            modelBuilder.Entity<selradex_campaign_master>()
                .HasOne(r => r.selradex_employee_master).WithMany().HasForeignKey(r => r.EmployeeID);
            modelBuilder.Entity<selradex_meeting_master>()
                .HasOne(r => r.selradex_employee_master).WithMany().HasForeignKey(r => r.EmployeeID);
            modelBuilder.Entity<sampark_dailytracker_info>()
                .HasOne(r => r.selradex_employee_master).WithMany().HasForeignKey(r => r.EmployeeID);

            // Runs after every relationship, so each entity type in the model by then, whether
            // added by a DbSet or by a relationship, gets its table renamed.
            foreach (var entityType in modelBuilder.Model.GetEntityTypes())
            {
                // The CLR class name is used verbatim, underscores included. Renaming a class
                // renames its table, and EnsureCreated never applies that rename to an existing
                // database.
                entityType.SetTableName(entityType.ClrType.Name);
            }

            // Seeding comes last. Seed rows must satisfy the relationships above, and SeedRows
            // writes explicit foreign key values that match the IDs it assigns.
            SeedRows(modelBuilder);
        }

        /// <summary>
        /// IDs come from array positions, and other rows refer to them: an employee's type, user
        /// and self row, and each right's menu. Reordering an array changes which row those
        /// references hit.
        /// </summary>
        private static void SeedRows(ModelBuilder modelBuilder)
        {
            // Each module's ID is its position plus one, so "Administration" is module 1. The
            // menus below rely on that with ModuleID = 1.
            string[] modules = { "Administration", "ICMS (SE)", "uniTrack", "uPlan", "FAAR", "Sampark", "CMS", "ICMS (CE)" };
            Seed(modelBuilder, modules.Select((name, i) => new selradex_module_master { ID = i + 1, ModuleName = name }).ToArray());

            // The captions of MDIForm's Administration menu, hidden items included. PriviledgeService
            // finds a right by the caption, so each name must stay exactly as the caption.
            string[] menus =
            {
                "Financial Year", "State Management", "District Management", "Location Management",
                "Inventory Management", "User Role Management", "Employee Management", "User Management",
                "Group Incharge", "Senior Sales Executive", "Junior Sales Executive", "Customer Management",
                "Retailer Management", "Product Category", "Unit Management", "Packing Size Management",
                "Product Management", "Vendor Management", "Material Category", "Material Management",
                "Test Management", "Configure Input Test", "Configure Output Test", "Configure Packing Test",
                "Day Start-End Management", "Campaign Management", "Meeting Management", "Send SMS", "Message Board"
            };
            // The 29 menus get IDs 1 to 29 in array order, all in module 1, with every option
            // allowed and active. Because of this, the identity for the menu table starts at 30.
            Seed(modelBuilder, menus.Select((name, i) => new selradex_menu_master
            {
                ID = i + 1,
                ModuleID = 1,
                Name = name,
                AddOption = true,
                EditOption = true,
                DeleteOption = true,
                PrintOption = true,
                ViewOption = true,
                IsActive = true
            }).ToArray());

            // The seeded employee below uses type 1, the first row here.
            Seed(modelBuilder,
                new selradex_employee_type { ID = 1, EmpType = "Group Incharge", IsActive = true },
                new selradex_employee_type { ID = 2, EmpType = "Senior Sales Executive", IsActive = true },
                new selradex_employee_type { ID = 3, EmpType = "Junior Sales Executive", IsActive = true },
                new selradex_employee_type { ID = 4, EmpType = "Sales Representative", IsActive = true });

            // Name is what CustomerEditorForm lists and matches against a ledger's TypeName; the
            // ledger itself is saved as "<customer name>-<Suffix>".
            Seed(modelBuilder,
                new selradex_ledger_type_master { ID = 1, Name = "PESTICIDES", Suffix = "P", IsActive = true },
                new selradex_ledger_type_master { ID = 2, Name = "NON PESTICIDES", Suffix = "NP", IsActive = true });

            // Six key/value rows with IDs 1 to 6. Seed moves this table's identity start to 7.
            Seed(modelBuilder,
                new selradex_configuration_master { ID = 1, Key = "MESSAGE_SERVICE_TYPE", Value = "SMS" },
                new selradex_configuration_master { ID = 2, Key = "SMS_SERVICE_ACTIVE", Value = "true" },
                new selradex_configuration_master { ID = 3, Key = "SMS_SERVICE_API", Value = "http://127.0.0.1:8085/sms?to={0}&text={1}" },
                new selradex_configuration_master { ID = 4, Key = "WHATSAPP_LAN_API_URL", Value = "http://127.0.0.1:8085/whatsapp" },
                new selradex_configuration_master { ID = 5, Key = "WHATSAPP_SENDER_MOBILE", Value = "9876543210" },
                new selradex_configuration_master { ID = 6, Key = "PRODUCT_FILEUPLOAD_URL", Value = "http://127.0.0.1:8085/upload" });

            // Password holds whatever PasswordHash.Hash returns for the given text, never the text
            // itself, so a login check has to compare through the same hash.
            Seed(modelBuilder, new selradex_user_master { ID = 1, LoginID = "admin", Password = PasswordHash.Hash("admin"), AccessType = 1, IsActive = true });

            // EmployeeEditorForm reads the type and the three flags with .Value, so none is null.
            Seed(modelBuilder, new selradex_employee_master
            {
                ID = 1,
                Name = "Administrator",
                Email = "",
                MobileNo = "",
                EmployeeTypeID = 1,
                HasSelfAccount = false,
                OrderApprovalRequire = false,
                CanApproveOrder = false,
                UserID = 1,
                IsActive = true
            });
            // The self row for employee 1, with ChildID and ParentID both 1. It is the kind of row
            // the ParentID relationship's Restrict rule applies to.
            Seed(modelBuilder, new selradex_employee_hierarchy_child { ID = 1, ChildID = 1, ParentID = 1 });

            // There is one right per menu, built from the same array index, so right n points at
            // menu n. For example, index 0 gives ID 1, MenuID 1, "Financial Year". User 1 receives
            // every right on all 29 menus.
            Seed(modelBuilder, menus.Select((name, i) => new selradex_user_menu_priviledge
            {
                ID = i + 1,
                UserID = 1,
                MenuID = i + 1,
                IsAdd = true,
                IsEdit = true,
                IsDelete = true,
                IsPrint = true,
                IsView = true
            }).ToArray());
        }

        /// <summary>
        /// HasData writes explicit ids but leaves the identity at 1, so the first insert would
        /// collide with a seed row. The identity of a seeded table starts after its highest seed id.
        /// </summary>
        private static void Seed<T>(ModelBuilder modelBuilder, params T[] rows) where T : class
        {
            // Calling Entity<T>() again returns the same builder that the relationships already
            // configured, so HasData adds to that entity rather than replacing it.
            var entity = modelBuilder.Entity<T>();
            entity.HasData(rows);
            // Reads the property named ID off each row by reflection. A seeded type without such a
            // property fails here, and so does a call with no rows, because Max needs at least
            // one. For example, the eight modules give lastId 8.
            var lastId = rows.Max(r => Convert.ToInt64(typeof(T).GetProperty("ID").GetValue(r)));
            // With lastId 8, the module identity starts at 9, so the first inserted module doesn't
            // collide with a seeded ID.
            entity.Property("ID").HasIdentityOptions(startValue: lastId + 1);
        }
    }
}
