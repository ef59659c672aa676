/*
 * Dialog for creating or editing one output test configured on a product. Load binds the category,
 * comparison type, test and QC type combos, each with a placeholder of value 0. When Id is set, it
 * then copies the stored record into the controls. Picking a category rebinds the product combo.
 * Picking a comparison type shows the one group box that holds that type's result fields. Save
 * reads only the visible type's fields, inserts or updates through ConfigureOutputTestService,
 * refreshes the opener's grid and closes when the service returns an entity.
 */
using System;
using System.Linq;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using System.Data.OleDb;
using SELRADEX.Services;
using SELRADEX.Utils;
using Administration.Properties;
using SELRADEX.ServerData;


namespace Administration
{
    public partial class ConfigureOutputTestEditorForm : BaseForm
    {
        #region Properties

        /// <summary>
        /// Returns true unconditionally, so uBtnSave_Click goes straight to saving without any
        /// field checks.
        /// </summary>
        private bool IsValid
        {
            get { return true; }
        }

        #endregion

        #region Events

        public ConfigureOutputTestEditorForm()
        {
            InitializeComponent();
            // The same KeyPress handler goes on both numeric-comparison editors. The question and
            // text-result boxes get no key filtering.
            uTxtNumericToleranceLimit.KeyPress += Accept_Only_Numeric;
            uTxtNumericAcceptedResult.KeyPress += Accept_Only_Numeric;
        }

        private void ConfigureOutputTestEditorForm_Load(object sender, EventArgs e)
        {
            //Product
            var productCategories = ProductCategoryService.GetAllActive();
            // The "-- All --" entry has ID 0, which the category ValueChanged handler treats as no
            // filter. Selecting it therefore lists every active product.
            productCategories.Insert(0, new selradex_product_category_master { ID = 0, Name = "-- All --" });
            uCmbProductCategory.DataSource = productCategories;
            uCmbProductCategory.DisplayMember = "Name";
            uCmbProductCategory.ValueMember = "ID";
            uCmbProductCategory.DataBind();
            uCmbProductCategory.Value = 0;

            //Comparison
            var comparisonTypes = Enumerator<ComparisonType>.ToList();
            // Placeholders in all four combos use value 0, so saving with nothing chosen passes 0
            // for that field.
            comparisonTypes.Insert(0, new EnumItem() { Value = 0, Name = "-- Please Select --" });
            uCmbComparisonType.DataSource = comparisonTypes;
            uCmbComparisonType.DisplayMember = "Name";
            uCmbComparisonType.ValueMember = "Value";
            uCmbComparisonType.DataBind();
            uCmbComparisonType.Value = 0;

            //Test
            var tests = TestService.GetAllActiveOutputTest();
            tests.Insert(0, new selradex_test_master { ID = 0, Name = "-- Please Select --" });
            uCmbTest.DataSource = tests;
            uCmbTest.DisplayMember = "Name";
            uCmbTest.ValueMember = "ID";
            uCmbTest.DataBind();
            uCmbTest.Value = 0;

            //QC Type
            var qcTypes = Enumerator<OutputQCType>.ToList();
            qcTypes.Insert(0, new EnumItem() { Value = 0, Name = "-- Please Select --" });
            uCmbQCType.DataSource = qcTypes;
            uCmbQCType.DisplayMember = "Name";
            uCmbQCType.ValueMember = "Value";
            uCmbQCType.DataBind();
            uCmbQCType.Value = 0;

            // Order matters here: the category is set before the product because the category
            // handler rebinds the product list and resets it to 0. Reversing the two lines would
            // wipe the loaded product.
            if (Id.HasValue)
            {
                var data = ConfigureOutputTestService.GetById(Id.Value);
                uCmbProductCategory.Value = data.selradex_product_master.selradex_product_category_master.ID;
                uCmbProduct.Value = data.selradex_product_master.ID;
                uCmbTest.Value = data.selradex_test_master.ID;
                uTxtParameter.Text = data.Parameter;
                // Reads IsMandatory.Value, so the stored record must have IsMandatory set.
                uChkMandatory.Checked = data.IsMandatory.Value;
                // A record with no QC type falls back to the placeholder 0.
                uCmbQCType.Value = data.OutputQCTypeID ?? 0;
                // Setting the comparison type also runs its ValueChanged handler, which shows the
                // matching group before its fields are filled below.
                uCmbComparisonType.Value = data.ComparisonTypeId;
                // Any other comparison type fills no result fields.
                if (((ComparisonType)(int)uCmbComparisonType.Value) == ComparisonType.Boolean)
                {
                    uTxtBooleanQuestion.Text = data.Question;
                    uOptBooleanAcceptedResult.Value = data.AcceptableResult;
                }
                else if (((ComparisonType)(int)uCmbComparisonType.Value) == ComparisonType.Numeric)
                {
                    uTxtNumericToleranceLimit.Text = data.ToleranceLimit;
                    uTxtNumericAcceptedResult.Text = data.AcceptableResult;
                }
                else if (((ComparisonType)(int)uCmbComparisonType.Value) == ComparisonType.Text)
                {
                    uTxtTextAcceptedResult.Text = data.AcceptableResult;
                }
            }

        }

        private void uCmbProductCategory_ValueChanged(object sender, EventArgs e)
        {
            var products = ProductService.GetAllActive();
            // Value is unboxed as long, so category IDs must be bound as long. For example,
            // category 5 narrows the list to that category's active products, while 0 keeps the
            // full active list.
            if ((long)uCmbProductCategory.Value > 0)
                products = ProductService.GetAllActiveByCategory((long)uCmbProductCategory.Value);
            products.Insert(0, new selradex_product_master { ID = 0, Name = "-- Please Select --" });
            uCmbProduct.DataSource = products;
            uCmbProduct.DisplayMember = "Name";
            uCmbProduct.ValueMember = "ID";
            uCmbProduct.DataBind();
            // Resets the selection to the placeholder whenever the category changes.
            uCmbProduct.Value = 0;
        }

        private void uCmbComparisonType_ValueChanged(object sender, EventArgs e)
        {
            // All three group boxes sit at the same location (9, 163). Hiding all of them first
            // guarantees that at most one stays visible.
            ugbNumeric.Visible = ugbText.Visible = ugbBoolean.Visible = false;
            if (((ComparisonType)(int)uCmbComparisonType.Value) == ComparisonType.Boolean)
                ugbBoolean.Visible = true;
            else if (((ComparisonType)(int)uCmbComparisonType.Value) == ComparisonType.Numeric)
                ugbNumeric.Visible = true;
            else if (((ComparisonType)(int)uCmbComparisonType.Value) == ComparisonType.Text)
                ugbText.Visible = true;
        }

        private void uBtnSave_Click(object sender, EventArgs e)
        {
            if (!IsValid) return;
            // Fields of the other comparison types stay empty strings, so leftover text in a
            // hidden group is never sent to the service.
            string toleranceLimit = string.Empty, question = string.Empty, acceptedResult = string.Empty;
            if (((ComparisonType)(int)uCmbComparisonType.Value) == ComparisonType.Boolean)
            {
                question = uTxtBooleanQuestion.Text;
                // Convert.ToString turns an unselected (null) option into an empty string.
                acceptedResult = Convert.ToString(uOptBooleanAcceptedResult.Value);
            }
            else if (((ComparisonType)(int)uCmbComparisonType.Value) == ComparisonType.Numeric)
            {
                toleranceLimit = uTxtNumericToleranceLimit.Text;
                acceptedResult = uTxtNumericAcceptedResult.Text;
            }
            else if (((ComparisonType)(int)uCmbComparisonType.Value) == ComparisonType.Text)
            {
                acceptedResult = uTxtTextAcceptedResult.Text;
            }
            selradex_configure_output_test entity = null;
            var msg = "Information does not save due to error.";
            // A set Id means edit mode: update that row instead of inserting a new one.
            if (Id.HasValue)
            {
                // The test and product values must unbox as long, and the comparison and QC type
                // values as int, or these casts throw.
                entity = ConfigureOutputTestService.SaveOrUpdate(Id.Value, (long)uCmbTest.Value, (long)uCmbProduct.Value, uChkMandatory.Checked, uTxtParameter.Text, toleranceLimit, question, acceptedResult, (int)uCmbComparisonType.Value, (int)uCmbQCType.Value);
                msg = "Information saved successfully.";
            }
            else
            {
                entity = ConfigureOutputTestService.Save((long)uCmbTest.Value, (long)uCmbProduct.Value, uChkMandatory.Checked, uTxtParameter.Text, toleranceLimit, question, acceptedResult, (int)uCmbComparisonType.Value, (int)uCmbQCType.Value);
                msg = string.Format("Information saved successfully.");
            }
            // A null entity from either service call is the only failure signal here.
            if (entity != null)
            {
                ShowInformation(msg);
                // Opener is cast to ConfigureOutputTestViewForm, and its grid is rebound before
                // this dialog closes.
                if (Opener != null)
                    ((ConfigureOutputTestViewForm)Opener).BindGridView();
                Close();
            }
            else
            {
                msg = "Information does not save due to error.";
                ShowError(msg);
            }
        }

        private void uBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
