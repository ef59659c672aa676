/*
 * Checks the print preview of the administration list screens. The preview is opened when a form's
 * background worker completes, so tests keep calling Application.DoEvents until the queued preview
 * handler has run or a time limit passes. One test reads the employee report's date label, columns
 * and rows. Another makes sure a second Print during preparation is ignored on four screens. A
 * third calls BaseForm's non-public PreviewReport through reflection to check that data source and
 * parameter names the report does not declare are refused.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using SELRADEX.ServerData;
using SELRADEX.Services;
using Xunit;

namespace Administration.Tests
{
    public class ReportTests
    {
        [Fact]
        public void Print_on_the_employee_screen_previews_every_employee_with_the_one_each_reports_to()
        {
            // Keeps the employee names and login IDs unique in the shared database.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            Ui.Run(() =>
            {
                // The lead reports to no one (null); the senior below reports to lead.ID, which
                // fills the ReportingTo column.
                selradex_employee_master lead = EmployeeService.Save("Lead " + tag, "9100000001", "lead@example.com", false, false, false, 1,
                    "lead" + tag, "pw", 1, new long[0], null, new List<MenuAccess>());
                EmployeeService.Save("Senior " + tag, "9100000002", "senior@example.com", false, false, false, 2,
                    "senior" + tag, "pw", 1, new long[0], lead.ID, new List<MenuAccess>());
                EmployeeViewForm employees = Ui.Open<EmployeeViewForm>(Ui.SignIn(), "Employee Management");
                string parameter = null;
                string[] columns = null;
                List<string[]> rows = null;
                // Reads the viewer's first child, which holds one Label for the date parameter and
                // one DataGridView of report rows. It then closes the preview so the wait loop can
                // end.
                Ui.OnDialog<Form>(preview =>
                {
                    Control page = preview.Controls.OfType<ReportViewer>().Single().Controls[0];
                    parameter = page.Controls.OfType<Label>().Single().Text;
                    DataGridView grid = page.Controls.OfType<DataGridView>().Single();
                    columns = grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name).ToArray();
                    rows = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray()).ToList();
                    preview.Close();
                });
                Ui.Click(employees, "uBtnPreview");
                // The report is built on a background worker; its completion opens the preview.
                Stopwatch wait = Stopwatch.StartNew();
                // Stops as soon as the handler fills rows, or after 30 seconds; if the preview
                // never opened, rows is still null and the test fails.
                while (rows == null && wait.Elapsed < TimeSpan.FromSeconds(30))
                    Application.DoEvents();

                Assert.Empty(Ui.Messages);
                Assert.Equal("Date: " + DateTime.Now.ToString("dd/MM/yyyy"), parameter);
                Assert.Equal(new[] { "EmployeeType", "Name", "MobileNo", "Email", "ReportingTo" }, columns);
                // The report lists every employee, including those other tests saved, so its count
                // must equal the service's count.
                Assert.Equal(EmployeeService.GetAll().Count, rows.Count);
                Assert.Contains(new[] { "Group Incharge", "Lead " + tag, "9100000001", "lead@example.com", "" }, rows);
                Assert.Contains(new[] { "Senior Sales Executive", "Senior " + tag, "9100000002", "senior@example.com", "Lead " + tag }, rows);
            });
        }

        /// <summary>
        /// The same check for each of the four list screens, opened by their menu captions.
        /// </summary>
        [Theory]
        [InlineData("Employee Management")]
        [InlineData("Customer Management")]
        [InlineData("Retailer Management")]
        [InlineData("Product Management")]
        public void A_second_Print_while_the_report_is_being_prepared_is_ignored(string caption)
        {
            Ui.Run(() =>
            {
                Form view = Ui.Open<Form>(Ui.SignIn(), caption);
                int previews = 0;
                Ui.OnDialog<Form>(preview =>
                {
                    previews++;
                    preview.Close();
                });
                Ui.Click(view, "uBtnPreview");
                // The second click comes before the worker can finish, while the first report is
                // still being prepared.
                Ui.Click(view, "uBtnPreview");
                Stopwatch wait = Stopwatch.StartNew();
                // The limit is re-read on every pass. If the first preview opens at 0.8 s, pumping
                // goes on until 2 s have passed in all, to catch a second preview; if it opens at
                // 5 s, the loop stops at once.
                while (wait.Elapsed < TimeSpan.FromSeconds(previews == 0 ? 30 : 2))
                    Application.DoEvents();

                Assert.Equal(1, previews);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void The_preview_refuses_a_data_source_or_a_parameter_that_the_report_does_not_declare()
        {
            Ui.Run(() =>
            {
                CustomerViewForm customers = Ui.Open<CustomerViewForm>(Ui.SignIn(), "Customer Management");
                // Called as the form's worker completion calls it, with the form's own report.
                MethodInfo previewReport = typeof(BaseForm).GetMethod("PreviewReport", BindingFlags.Instance | BindingFlags.NonPublic);
                // Reflection wraps what PreviewReport throws in TargetInvocationException, so the
                // lambda returns the inner exception.
                Func<string, string, Exception> preview = (sourceName, parameterName) => Assert.Throws<TargetInvocationException>(() =>
                    previewReport.Invoke(customers, new object[]
                    {
                        new BaseForm.LocalReportSourceAndParams
                        {
                            // Real customer data under the source name being tried, together with
                            // the given parameter name.
                            ReportDataSources = new[] { new ReportDataSource(sourceName, AdminReportingService.GetCustomers()) },
                            ReportParameters = new List<ReportParameter> { new ReportParameter(parameterName, "Date: 01/01/2024") }
                        },
                        "Administration.Reports.ReportAllCustomers.rdlc"
                    })).InnerException;

                // Each call changes one name: "dsCustomers" is paired with "rptParam", and
                // "rptDate" with "dsR1". Each refusal is expected to name only the name that was
                // changed.
                Exception dataSource = preview("dsCustomers", "rptParam");
                Assert.IsType<InvalidOperationException>(dataSource);
                Assert.Contains("'dsCustomers'", dataSource.Message);
                Exception parameter = preview("dsR1", "rptDate");
                Assert.IsType<ArgumentException>(parameter);
                Assert.Contains("'rptDate'", parameter.Message);
                // No preview window opened.
                Assert.Empty(Ui.Messages);
            });
        }
    }
}
