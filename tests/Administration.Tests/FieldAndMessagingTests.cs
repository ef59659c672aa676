/*
 * Drives the Administration forms through the Ui helpers and checks what they show, which messages
 * they raise and what reaches the database. Each test seeds its rows inside Ui.Run, either through
 * the services (NewEmployee, NewPlace, NewCustomer) or straight through the entity context
 * (AddRow). The grid helpers read each UltraGrid through the DataGridView it holds, whose rows
 * carry their UltraGridRow in Tag. The SMS delivery test starts Server.Gateway on a free port,
 * points the shared configuration rows at it, captures the console log, and restores both in a
 * finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using SELRADEX.ServerData;
using SELRADEX.Services;
using Xunit;

namespace Administration.Tests
{
    /// <summary>
    /// Day start-end, campaigns and meetings (whose rows the field app writes, so the tests write
    /// them into the database), Send SMS against the server stand-in, and the message board. Each
    /// test makes its rows inside Ui.Run: the driver's first use makes the database afresh.
    /// </summary>
    public class FieldAndMessagingTests
    {
        [Fact]
        public void Day_start_end_shows_the_codes_as_text_and_an_edit_saves_and_loads_back_readings_and_comments()
        {
            // The ids are declared outside Ui.Run so that the service reads after it can find the
            // same rows.
            long vehicleDay = 0, othersDay = 0;
            Ui.Run(() =>
            {
                string name = Unique("Day");
                long employee = NewEmployee(name, 3, null);
                vehicleDay = AddRow(new sampark_dailytracker_info { EmployeeID = employee, Status = 2, StartDateTime = DateTime.Now.AddDays(-1), EndDateTime = DateTime.Now });
                // Today's row has vehicle type 3 and both comments but no readings; the row above
                // starts yesterday and leaves the vehicle type unset.
                othersDay = AddRow(new sampark_dailytracker_info { EmployeeID = employee, Status = 2, StartDateTime = DateTime.Now, VehicleType = 3, StartComment = "Bus to depot", EndComment = "Back by train" });
                DayStartEndViewForm view = Ui.Open<DayStartEndViewForm>(Ui.SignIn(), "Day Start-End Management");
                UltraGrid grid = Ui.Find<UltraGrid>(view, "ugResult");
                Ui.Find<Control>(view, "uTxtSearch").Text = name;
                Ui.Click(view, "uBtnFind");
                // Today's row (type 3, "Others") is expected first and yesterday's, with no type
                // ("Not Applicable"), second; status 2 reads "End" on both.
                Assert.Equal(new[] { "Others End", "Not Applicable End" }, DataRows(grid).Select(r => r.Cells["VehicleTypeText"].Value + " " + r.Cells["StatusText"].Value));

                // This handler is for the editor that the Edit click below opens on vehicleDay: it
                // sets type 2 and readings of 120.5 and 180, then saves.
                Ui.OnDialog<DayStartEndEditorForm>(editor =>
                {
                    Ui.Find<UltraComboEditor>(editor, "uCmbVehicleType").Value = 2;
                    Ui.Find<Control>(editor, "uTxtStartKm").Text = "120.5";
                    Ui.Find<Control>(editor, "uTxtEndKm").Text = "180";
                    Ui.Click(editor, "uBtnSave");
                    editor.Close();
                });
                Select(grid, vehicleDay);
                Ui.Click(view, "uBtnEdit");

                string[] loaded = null;
                // This handler is for the edit of othersDay. It copies the four boxes before
                // changing anything, so the asserts below see what the editor loaded.
                Ui.OnDialog<DayStartEndEditorForm>(editor =>
                {
                    loaded = new[] { "uTxtStartKm", "uTxtEndKm", "uTxtStartComment", "uTxtEndComment" }.Select(box => Ui.Find<Control>(editor, box).Text).ToArray();
                    Ui.Find<Control>(editor, "uTxtStartComment").Text = "Bus to the depot";
                    Ui.Click(editor, "uBtnSave");
                    editor.Close();
                });
                Select(grid, othersDay);
                Ui.Click(view, "uBtnEdit");

                // Readings that were never set load as empty text, and the comments load as they
                // were stored.
                Assert.Equal(new[] { "", "", "Bus to depot", "Back by train" }, loaded);
                // Each of the two saves adds one message.
                Assert.Equal(new[] { "Information saved successfully.", "Information saved successfully." }, Ui.Messages);
                // After the save, the grid shows the text for vehicle type 2 on that row.
                Assert.Equal("4-Wheeler (Owned/Hired)", DataRows(grid).Single(r => (long)r.Cells["ID"].Value == vehicleDay).Cells["VehicleTypeText"].Value);
            });

            // Read through the service after Ui.Run, so the check is on what the editors stored
            // and not on what the forms show.
            sampark_dailytracker_info vehicle = DailyTrackerService.GetById(vehicleDay), others = DailyTrackerService.GetById(othersDay);
            Assert.Equal(new object[] { 2, 120.5m, 180m }, new object[] { vehicle.VehicleType, vehicle.StartKm, vehicle.EndKm });
            Assert.Equal(new[] { "Bus to the depot", "Back by train" }, new[] { others.StartComment, others.EndComment });
        }

        [Fact]
        public void Campaigns_are_listed_with_their_type_found_by_employee_and_deleted_and_restored()
        {
            long active = 0, deleted = 0;
            Ui.Run(() =>
            {
                string name = Unique("Camp");
                long employee = NewEmployee(name, 3, null);
                // Type 1 is active and type 3 is marked deleted; the helper below lists them in
                // that order, so 1 reads "Jeep Campaign" and 3 reads "Wall Painting".
                active = AddRow(new selradex_campaign_master { EmployeeID = employee, CampaignNo = "C-1", CampaignTypeID = 1, StartDate = DateTime.Today, IsActive = true });
                deleted = AddRow(new selradex_campaign_master { EmployeeID = employee, CampaignNo = "C-2", CampaignTypeID = 3, StartDate = DateTime.Today.AddDays(-1), IsActive = false });
                CampaignViewForm view = Ui.Open<CampaignViewForm>(Ui.SignIn(), "Campaign Management");
                ListFindDeleteRestore(view, name, active, deleted);
                Assert.Equal(new[] { "Jeep Campaign", "Wall Painting" }, DataRows(Ui.Find<UltraGrid>(view, "ugResult")).Select(r => r.Cells["CampaignType"].Value));
            });

            // ListFindDeleteRestore deleted the active row and restored the other one, so the two
            // IsActive flags are now swapped.
            using (SELRADEXEntities db = new SELRADEXEntities())
            {
                Assert.False(db.selradex_campaign_master.Find(active).IsActive);
                Assert.True(db.selradex_campaign_master.Find(deleted).IsActive);
            }
        }

        [Fact]
        public void Meetings_are_listed_with_their_type_found_by_employee_and_deleted_and_restored()
        {
            long active = 0, deleted = 0;
            Ui.Run(() =>
            {
                string name = Unique("Meet");
                long employee = NewEmployee(name, 3, null);
                // As with campaigns, the active row (type 2) comes first and reads "Dealer
                // Meeting"; the deleted one (type 1) reads "Farmer Meeting".
                active = AddRow(new selradex_meeting_master { EmployeeID = employee, MeetingNo = "M-1", MeetingTypeID = 2, MeetingDate = DateTime.Today, IsActive = true });
                deleted = AddRow(new selradex_meeting_master { EmployeeID = employee, MeetingNo = "M-2", MeetingTypeID = 1, MeetingDate = DateTime.Today.AddDays(-1), IsActive = false });
                MeetingViewForm view = Ui.Open<MeetingViewForm>(Ui.SignIn(), "Meeting Management");
                ListFindDeleteRestore(view, name, active, deleted);
                Assert.Equal(new[] { "Dealer Meeting", "Farmer Meeting" }, DataRows(Ui.Find<UltraGrid>(view, "ugResult")).Select(r => r.Cells["MeetingType"].Value));
            });

            using (SELRADEXEntities db = new SELRADEXEntities())
            {
                Assert.False(db.selradex_meeting_master.Find(active).IsActive);
                Assert.True(db.selradex_meeting_master.Find(deleted).IsActive);
            }
        }

        [Fact]
        public void Send_SMS_narrows_the_customers_by_group_incharge_senior_and_junior_and_ticks_only_ten_digit_numbers()
        {
            Ui.Run(() =>
            {
                Team team = NewTeam();
                SendSMSForm form = Ui.Open<SendSMSForm>(Ui.SignIn(), "Send SMS");
                UltraGrid grid = Ui.Find<UltraGrid>(form, "ugCustomer");
                UltraComboEditor senior = Ui.Find<UltraComboEditor>(form, "uCmbSenior"), junior = Ui.Find<UltraComboEditor>(form, "uCmbJunior");

                // A group incharge lists the customers of every junior under it. Customer 4
                // belongs to another incharge and never appears. The senior combo offers "--All--"
                // and the one senior.
                Ui.Find<UltraComboEditor>(form, "uCmbGroupIncharge").Value = team.GroupIncharge;
                Assert.Equal(new[] { team.Ten, team.Nine, team.OtherJuniors }, Names(grid));
                Assert.Equal(new[] { "--All--", team.SeniorName }, Texts(senior));

                // Picking the senior keeps the same three customers and fills the junior combo
                // with both of its juniors.
                senior.Value = team.Senior;
                Assert.Equal(new[] { team.Ten, team.Nine, team.OtherJuniors }, Names(grid));
                Assert.Equal(new[] { "--All--", team.JuniorName, team.OtherJuniorName }, Texts(junior));

                junior.Value = team.Junior;
                // Junior A narrows the grid to its two customers; only Ten's 10-digit number ("98"
                // plus 8 digits) is ticked, and Nine's "987654321" is not.
                Assert.Equal(new[] { team.Ten, team.Nine }, Names(grid));
                Assert.Equal(new object[] { true, false }, Checks(grid));

                // A click on the tick of a 9-digit number leaves it unticked; on a 10-digit one it toggles.
                DataGridView cells = grid.Controls.OfType<DataGridView>().Single();
                // OnCellClick is protected, so it is called through reflection to get the form's
                // click handling without a mouse. Row 1 is Nine and stays false; row 0 is Ten and
                // goes from true to false.
                MethodInfo click = typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic);
                int check = cells.Columns["Check"].Index;
                click.Invoke(cells, new object[] { new DataGridViewCellEventArgs(check, 1) });
                click.Invoke(cells, new object[] { new DataGridViewCellEventArgs(check, 0) });
                Assert.Equal(new object[] { false, false }, Checks(grid));

                // Turning uChkAll off and then on ticks the 10-digit row again and leaves the
                // 9-digit row unticked.
                Ui.Find<UltraCheckEditor>(form, "uChkAll").Checked = false;
                Ui.Find<UltraCheckEditor>(form, "uChkAll").Checked = true;
                Assert.Equal(new object[] { true, false }, Checks(grid));

                // The first Add has no message; the second has a message but every customer is
                // unticked. Each gives one warning, in that order.
                Ui.Click(form, "uBtnAdd");
                Ui.Find<UltraCheckEditor>(form, "uChkAll").Checked = false;
                Ui.Find<Control>(form, "uTxtMessage").Text = "Stock arrived";
                Ui.Click(form, "uBtnAdd");
                Assert.Equal(new[] { "Please enter message.", "Please select at least one customer." }, Ui.Messages);
            });
        }

        [Fact]
        public void Send_SMS_delivers_by_SMS_or_WhatsApp_as_configured_and_reports_gateway_errors()
        {
            string tenMobile = null, log = null;
            Ui.Run(() =>
            {
                Team team = NewTeam();
                tenMobile = team.TenMobile;
                // Binding port 0 lets the system pick a free loopback port; the probe is stopped
                // so that Gateway can bind that same port.
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                // {0} and {1} are filled with the receivers and the text; they match the to and
                // text query parameters that Gateway's /sms route reads.
                string smsApi = "http://127.0.0.1:" + port + "/sms?to={0}&text={1}";
                // Configure returns the previous value of every configuration row, and the finally
                // block writes all of them back.
                Dictionary<string, string> saved = Configure(new Dictionary<string, string>
                {
                    { "SMS_SERVICE_API", smsApi }, { "WHATSAPP_LAN_API_URL", "http://127.0.0.1:" + port + "/whatsapp" }, { "MESSAGE_SERVICE_TYPE", "SMS" },
                });
                TextWriter console = Console.Out;
                StringWriter received = new StringWriter();
                // Gateway writes from thread-pool threads, so the capturing writer is wrapped in
                // TextWriter.Synchronized.
                Console.SetOut(TextWriter.Synchronized(received));
                HttpListener server = Server.Gateway.Start(port, Path.Combine(Path.GetTempPath(), "uploads-" + port));
                try
                {
                    SendSMSForm form = Ui.Open<SendSMSForm>(Ui.SignIn(), "Send SMS");
                    Ui.Find<UltraComboEditor>(form, "uCmbGroupIncharge").Value = team.GroupIncharge;
                    Ui.Find<UltraComboEditor>(form, "uCmbSenior").Value = team.Senior;
                    Ui.Find<UltraComboEditor>(form, "uCmbJunior").Value = team.Junior;
                    Control message = Ui.Find<Control>(form, "uTxtMessage");

                    // The '&' checks encoding. Gateway reads the text from the query string, so an
                    // unescaped '&' would cut the logged text to "Seeds "; the log assertion below
                    // expects the full text.
                    message.Text = "Seeds & sprays arrived";
                    Ui.Click(form, "uBtnAdd");
                    // A successful send clears the message box.
                    Assert.Equal("", message.Text);
                    Configure(new Dictionary<string, string> { { "MESSAGE_SERVICE_TYPE", "WHATSAPP" } });
                    message.Text = "Meeting on Monday";
                    Ui.Click(form, "uBtnAdd");

                    // The WhatsApp gateway refuses a message without a sender; the SMS gateway one
                    // without receivers; and no SMS goes out while the service is inactive.
                    message.Text = "Refused";
                    // An empty sender makes /whatsapp answer 400; the form reports this as a
                    // WhatsApp gateway error.
                    Configure(new Dictionary<string, string> { { "WHATSAPP_SENDER_MOBILE", "" } });
                    Ui.Click(form, "uBtnAdd");
                    // Without to= in the URL, /sms answers 400 because the receivers are missing.
                    Configure(new Dictionary<string, string> { { "MESSAGE_SERVICE_TYPE", "SMS" }, { "SMS_SERVICE_API", "http://127.0.0.1:" + port + "/sms?text={1}" } });
                    Ui.Click(form, "uBtnAdd");
                    // With the service inactive and the working URL back, the form still reports
                    // the SMS error. Only two 400 answers are counted below, so this send never
                    // reaches the gateway.
                    Configure(new Dictionary<string, string> { { "SMS_SERVICE_ACTIVE", "false" }, { "SMS_SERVICE_API", smsApi } });
                    Ui.Click(form, "uBtnAdd");
                    // None of the three refused sends clears the box.
                    Assert.Equal("Refused", message.Text);
                }
                finally
                {
                    // Configuration is shared database state, so it is restored even when an
                    // assertion above fails.
                    server.Stop();
                    Console.SetOut(console);
                    Configure(saved);
                }
                // Read after the console is restored, so the capture holds only what was written
                // while the server ran.
                log = received.ToString();
                Assert.Equal(new[]
                {
                    "SMS send successfully.", "WhatsApp send successfully.", "WhatsApp does not send due to WhatsApp gateway error.",
                    "SMS does not send due to SMS gateway error.", "SMS does not send due to SMS gateway error.",
                }, Ui.Messages);
            });

            // The two consecutive lines show the 10-digit receiver and the decoded text.
            Assert.Contains("SMS to: " + tenMobile + Environment.NewLine + "  SMS text: Seeds & sprays arrived" + Environment.NewLine, log);
            // The sender 9876543210 comes from configuration that this test does not set.
            Assert.Contains("WhatsApp from 9876543210 to " + tenMobile + ": Meeting on Monday", log);
            // There are two 200 answers (the SMS and the WhatsApp message) and two 400 answers
            // (the empty sender and the missing to). The inactive-service send is in neither
            // count.
            Assert.Equal(2, log.Split('\n').Count(l => l.Contains("answered 200")));
            Assert.Equal(2, log.Split('\n').Count(l => l.Contains("answered 400")));
        }

        [Fact]
        public void Message_board_saves_a_notice_for_an_inventory_and_starts_again()
        {
            string subject = Unique("Holiday");
            long inventory = 0;
            Ui.Run(() =>
            {
                inventory = NewPlace().Inventory;
                MessageBoardForm form = Ui.Open<MessageBoardForm>(Ui.SignIn(), "Message Board");
                Ui.Find<UltraComboEditor>(form, "uCmbInventory").Value = inventory;
                // The date is typed as dd/MM/yyyy text; the stored expiry is checked below as
                // today plus 3.
                Ui.Find<UltraCalendarCombo>(form, "uTxtExpireDate").Text = DateTime.Today.AddDays(3).ToString("dd/MM/yyyy");
                Ui.Find<Control>(form, "uTxtSubject").Text = subject;
                Ui.Find<Control>(form, "uTxtMessage").Text = "The depot is closed on Friday.";
                Ui.Click(form, "uBtnAdd");

                Assert.Equal(new[] { "Information saved successfully." }, Ui.Messages);
                // After a save the form starts again: first inventory entry, expiry back to today
                // and an empty subject.
                Assert.Equal(0, Ui.Find<UltraComboEditor>(form, "uCmbInventory").SelectedIndex);
                Assert.Equal(DateTime.Today, Ui.Find<UltraCalendarCombo>(form, "uTxtExpireDate").Value.Date);
                Assert.Equal("", Ui.Find<Control>(form, "uTxtSubject").Text);
            });

            using (SELRADEXEntities db = new SELRADEXEntities())
            {
                // The subject is unique, so Single finds only this notice; its publish date is
                // today, the value the form starts with.
                selradex_message_master notice = db.selradex_message_master.Single(r => r.Subject == subject);
                Assert.Equal(new object[] { inventory, DateTime.Today, DateTime.Today.AddDays(3), "The depot is closed on Friday.", true },
                    new object[] { notice.InventoryID, notice.PublishOn, notice.ExpireOn, notice.Message, notice.IsActive });
            }
        }

        [Fact]
        public void Message_board_warns_of_a_past_publish_date_an_expiry_before_it_an_empty_subject_or_message_and_no_inventory()
        {
            string subject = Unique("Refused");
            Ui.Run(() =>
            {
                long inventory = NewPlace().Inventory;
                MessageBoardForm form = Ui.Open<MessageBoardForm>(Ui.SignIn(), "Message Board");
                UltraCalendarCombo publish = Ui.Find<UltraCalendarCombo>(form, "uTxtPublishDate"), expire = Ui.Find<UltraCalendarCombo>(form, "uTxtExpireDate");
                Control subjectBox = Ui.Find<Control>(form, "uTxtSubject"), message = Ui.Find<Control>(form, "uTxtMessage");

                subjectBox.Text = subject;
                message.Text = "Text";
                // Each click is set up so that exactly one check fails, in this order: no
                // inventory, publish date yesterday, expiry (today + 1) before publish (today +
                // 2), whitespace subject, whitespace message.
                Ui.Click(form, "uBtnAdd");
                Ui.Find<UltraComboEditor>(form, "uCmbInventory").Value = inventory;
                publish.Text = DateTime.Today.AddDays(-1).ToString("dd/MM/yyyy");
                Ui.Click(form, "uBtnAdd");
                publish.Text = DateTime.Today.AddDays(2).ToString("dd/MM/yyyy");
                expire.Text = DateTime.Today.AddDays(1).ToString("dd/MM/yyyy");
                Ui.Click(form, "uBtnAdd");
                expire.Text = publish.Text;
                subjectBox.Text = " ";
                Ui.Click(form, "uBtnAdd");
                subjectBox.Text = subject;
                message.Text = " ";
                Ui.Click(form, "uBtnAdd");

                Assert.Equal(new[]
                {
                    "Please select inventory.", "Publish date should be greater or equal today.", "Expire date should be greater or equal publish date.",
                    "Please enter subject.", "Please enter message.",
                }, Ui.Messages);
            });

            // None of the five attempts stored a row under the subject.
            using (SELRADEXEntities db = new SELRADEXEntities())
                Assert.False(db.selradex_message_master.Any(r => r.Subject == subject));
        }

        // Shared by the campaign and meeting screens: the list marks the deleted row red, Find keeps
        // the employee's rows, and the one button deletes the active row and restores the other.
        private static void ListFindDeleteRestore(BaseForm view, string employee, long active, long deleted)
        {
            UltraGrid grid = Ui.Find<UltraGrid>(view, "ugResult");
            // The inactive row is painted red before any search.
            Assert.Equal(System.Drawing.Color.Red, DataRows(grid).Single(r => (long)r.Cells["ID"].Value == deleted).CellAppearance.BackColor);
            Ui.Find<Control>(view, "uTxtSearch").Text = employee;
            Ui.Click(view, "uBtnFind");
            // Find by employee name lists only this test's two rows, active first.
            Assert.Equal(new[] { active, deleted }, DataRows(grid).Select(r => (long)r.Cells["ID"].Value));

            DataGridView cells = grid.Controls.OfType<DataGridView>().Single();
            // Column 1 of row 1 (the deleted row) is clicked through the protected handler; the
            // row is then selected directly.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(cells, new object[] { new DataGridViewCellEventArgs(1, 1) });
            Select(grid, deleted);
            // With the deleted row selected, the delete button reads "Restore".
            Assert.Equal("Restore", Ui.Find<Control>(view, "uBtnDelete").Text);
            Ui.Click(view, "uBtnDelete");
            // Find reloads the grid between the two actions, so the active row is selected from
            // the refreshed rows.
            Ui.Click(view, "uBtnFind");
            Select(grid, active);
            Ui.Click(view, "uBtnDelete");
            Ui.Click(view, "uBtnFind");
            // Restore comes first because the deleted row was handled first.
            Assert.Equal(new[] { "Information restored successfully", "Information deleted successfully" }, Ui.Messages);
        }

        private static IEnumerable<UltraGridRow> DataRows(UltraGrid grid)
        {
            // Rows whose UltraGridRow has no Cells are left out. ToList takes a snapshot, so later
            // reloads do not change a list already read.
            return grid.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>()
                .Select(r => (UltraGridRow)r.Tag).Where(r => r.Cells != null).ToList();
        }

        private static void Select(UltraGrid grid, long id)
        {
            // Single throws when the id is not in the grid or appears twice, which fails the test
            // at the selection.
            grid.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>()
                .Single(r => ((UltraGridRow)r.Tag).Cells != null && (long)((UltraGridRow)r.Tag).Cells["ID"].Value == id).Selected = true;
        }

        private static string[] Names(UltraGrid grid)
        {
            return DataRows(grid).Select(r => (string)r.Cells["Name"].Value).ToArray();
        }

        private static object[] Checks(UltraGrid grid)
        {
            return DataRows(grid).Select(r => r.Cells["Check"].Value).ToArray();
        }

        private static string[] Texts(UltraComboEditor combo)
        {
            // The combo's inner ComboBox holds ValueListItem objects, so the texts are read as the
            // user sees them, "--All--" included.
            return combo.Controls.OfType<ComboBox>().Single().Items.Cast<Infragistics.Win.ValueListItem>().Select(i => i.DisplayText).ToArray();
        }

        private static string Unique(string name)
        {
            // Appends the first 8 hex digits of a new GUID, e.g. "Day 3f2a9c1b", so a search by
            // name matches only this run's rows.
            return name + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// NewTeam passes type 1 for an incharge, 2 for a senior and 3 for a junior; reportingTo
        /// links an employee to the one above it.
        /// </summary>
        private static long NewEmployee(string name, int type, long? reportingTo)
        {
            return EmployeeService.Save(name, "9000000000", "", false, false, false, type, "", "", 2, new long[0], reportingTo, null).ID;
        }

        private static long AddRow<T>(T row) where T : class
        {
            using (SELRADEXEntities db = new SELRADEXEntities())
            {
                db.Add(row);
                db.SaveChanges();
                // Reads the key the database generated on SaveChanges; the cast needs every entity
                // used here to have a long ID.
                return (long)db.Entry(row).Property("ID").CurrentValue;
            }
        }

        /// <summary>Sets configuration values and returns the ones they replaced.</summary>
        private static Dictionary<string, string> Configure(Dictionary<string, string> values)
        {
            using (SELRADEXEntities db = new SELRADEXEntities())
            {
                Dictionary<string, string> old = new Dictionary<string, string>();
                // Every row's old value is returned, not only the ones changed. A key with no row
                // is ignored and no row is added for it.
                foreach (selradex_configuration_master row in db.selradex_configuration_master.ToList())
                {
                    old[row.Key] = row.Value;
                    if (values.ContainsKey(row.Key))
                        row.Value = values[row.Key];
                }
                db.SaveChanges();
                return old;
            }
        }

        private class Place
        {
            public long Inventory, Location;
        }

        private static Place NewPlace()
        {
            string name = Unique("Place");
            // The state code is the last 8 characters of the name, which is the GUID fragment from
            // Unique.
            long state = StateService.Save(name.Substring(name.Length - 8), name).ID;
            long district = DistrictService.Save(state, name).ID;
            return new Place
            {
                Location = LocationService.Save(state, district, name).ID,
                Inventory = InventoryService.Save(name, 1, state, "", "", "", "", "", "", "", "", "", "", "").ID,
            };
        }

        private class Team
        {
            public long GroupIncharge, Senior, Junior;
            public string SeniorName, JuniorName, OtherJuniorName, Ten, Nine, OtherJuniors, TenMobile;
        }

        /// <summary>
        /// A group incharge over a senior over two juniors: the first junior's customers have a
        /// 10-digit and a 9-digit number, the second junior's one customer a 10-digit number. A
        /// second group incharge has a customer of its own, which the first never lists.
        /// </summary>
        private static Team NewTeam()
        {
            Place place = NewPlace();
            string prefix = Unique("Team");
            // Random.Next excludes its upper bound, so the number is "98" plus 8 digits, e.g.
            // "9845678123", which always makes 10 digits.
            Team team = new Team { TenMobile = "98" + new Random().Next(10000000, 99999999) };
            team.GroupIncharge = NewEmployee(prefix + " Incharge", 1, null);
            team.Senior = NewEmployee(team.SeniorName = prefix + " Senior", 2, team.GroupIncharge);
            team.Junior = NewEmployee(team.JuniorName = prefix + " Junior A", 3, team.Senior);
            long otherJunior = NewEmployee(team.OtherJuniorName = prefix + " Junior B", 3, team.Senior);
            // Junior C reports to its own senior and incharge, so its customer belongs to a
            // different group incharge.
            long stranger = NewEmployee(prefix + " Junior C", 3, NewEmployee(prefix + " Senior C", 2, NewEmployee(prefix + " Incharge C", 1, null)));
            NewCustomer(team.Ten = prefix + " Customer 1", team.TenMobile, team.Junior, place);
            // Nine digits, so Send SMS must not tick it.
            NewCustomer(team.Nine = prefix + " Customer 2", "987654321", team.Junior, place);
            NewCustomer(team.OtherJuniors = prefix + " Customer 3", "9123456780", otherJunior, place);
            NewCustomer(prefix + " Customer 4", "9123456781", stranger, place);
            return team;
        }

        private static void NewCustomer(string name, string mobile, long junior, Place place)
        {
            // A null result means the customer was not saved, and the test stops here.
            Assert.NotNull(CustomerService.Save(name, mobile, "", place.Inventory, place.Location, junior, null, false, null, null, null));
        }
    }
}
