/*
 * Proposes the next financial year and saves it. On load it reads the last stored year or, if
 * there is none, takes the April-to-March year containing today, and fills the read-only fields;
 * Save sends those field texts to FinancialYearService.
 */
using System;
using SELRADEX.Services;
using SELRADEX.ServerData;

namespace Administration {
    public partial class FinancialYearEditorForm : BaseForm {
        public FinancialYearEditorForm() {
            InitializeComponent();
        }

        private void uBtnClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// A null result from Save counts as failure. On success the opener, which must be a
        /// FinancialYearViewForm, rebinds its grid before this form closes.
        /// </summary>
        private void uBtnSave_Click(object sender, EventArgs e) {
            selradex_financial_year_master financialYear = null;

            financialYear = FinancialYearService.Save(uTxtStartDate.Text, uTxtEndDate.Text, uTxtYearRange.Text, uTxtYearRangeShort.Text);
            string strMessage = string.Format("Information saved successfully.");

            if (financialYear != null) {
                ShowInformation(strMessage);
                if (this.Opener != null) ((FinancialYearViewForm)this.Opener).BindGridView();
                this.Close();
            } else {
                strMessage = "Information does not save due to error.";
                ShowError(strMessage);
            }
        }

        private void FinancialYearEditorForm_Load(object sender, EventArgs e) {
            selradex_financial_year_master last = FinancialYearService.GetLast();
            // For example, on 15 Feb 2024 the month is below 4, so the start is 01-Apr-2023 and
            // the end is 31-Mar-2024.
            DateTime dtStart = DateTime.Today.Month >= 4 ? DateTime.Parse(string.Format("01-Apr-{0}", DateTime.Today.Year)) : DateTime.Parse(string.Format("01-Apr-{0}", DateTime.Today.Year - 1));
            DateTime dtEnd = dtStart.AddYears(1).AddDays(-1);
            if (last != null) {
                // Both StartDate and EndDate must have values here, or .Value throws.
                dtStart = last.StartDate.Value.AddYears(1);
                dtEnd = last.EndDate.Value.AddYears(1);
            }
            uTxtStartDate.Text = dtStart.ToString("dd/MM/yyyy");
            uTxtEndDate.Text = dtEnd.ToString("dd/MM/yyyy");
            // For example, a year starting in 2024 gives "2024-2025" and "24-25".
            uTxtYearRange.Text = string.Format("{0}-{1}", dtStart.ToString("yyyy"), dtEnd.ToString("yyyy"));
            uTxtYearRangeShort.Text = string.Format("{0}-{1}", dtStart.ToString("yy"), dtEnd.ToString("yy"));
        }
    }
}
