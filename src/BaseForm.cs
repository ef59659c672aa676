using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Administration
{
    public partial class BaseForm : Form
    {
        public BaseForm()
        {
            InitializeComponent();
            Add = true;
            Edit = true;
            Delete = true;
            Print = true;
        }

        /// <summary>
        /// Null opens an editor to add a record, a value to edit that record.
        /// </summary>
        public long? Id { get; set; }

        public BaseForm Opener { get; set; }

        public bool Add { get; set; }
        public bool Edit { get; set; }
        public bool Delete { get; set; }
        public bool Print { get; set; }

        /// <summary>
        /// The signed-in user, whose id LoginForm put into the main window's status bar.
        /// </summary>
        public long UserID
        {
            get { return (long)Application.OpenForms.OfType<MDIForm>().First().uStatusBar.Tag; }
        }

        public class LocalReportSourceAndParams
        {
            public ReportDataSource[] ReportDataSources { get; set; }
            public IList<ReportParameter> ReportParameters { get; set; }
        }

        /// <summary>
        /// MDIForm sets the rights between the constructor and Show, so they are applied here,
        /// after the form's own Load handlers.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Disable("uBtnAdd", Add);
            Disable("uBtnEdit", Edit);
            Disable("uBtnDelete", Delete);
            Disable("uBtnPreview", Print);
        }

        private void Disable(string button, bool right)
        {
            if (!right)
                foreach (Control control in Controls.Find(button, true))
                    control.Enabled = false;
        }

        /// <summary>
        /// Modal, so the opener can rebind its grid when the editor has closed.
        /// </summary>
        protected void OpenForm(BaseForm form, BaseForm opener)
        {
            form.Opener = opener;
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog(opener);
        }

        protected void ShowWarning(string message)
        {
            MessageBox.Show(this, message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        protected void ShowInformation(string message)
        {
            MessageBox.Show(this, message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        protected void ShowError(string message)
        {
            MessageBox.Show(this, message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Lets digits, one decimal point and control keys such as Backspace through.
        /// </summary>
        protected void Accept_Only_Numeric(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))
                return;
            e.Handled = !(e.KeyChar == '.' && !((Control)sender).Text.Contains("."));
        }

        protected void PreviewReport(LocalReportSourceAndParams src, string reportResourceName)
        {
            ReportViewer viewer = new ReportViewer { Dock = DockStyle.Fill };
            viewer.LocalReport.ReportEmbeddedResource = reportResourceName;
            foreach (ReportDataSource source in src.ReportDataSources)
                viewer.LocalReport.DataSources.Add(source);
            viewer.LocalReport.SetParameters(src.ReportParameters);
            viewer.RefreshReport();

            using (Form preview = new Form { Text = Text, Width = 900, Height = 600, StartPosition = FormStartPosition.CenterParent })
            {
                preview.Controls.Add(viewer);
                preview.ShowDialog(this);
            }
        }
    }
}
