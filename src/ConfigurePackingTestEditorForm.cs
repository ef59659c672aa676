/*
 * Edits one packing test configuration. On load it fills the category, comparison type and test
 * combos, each headed by a placeholder whose value is 0, and when Id has a value it loads that
 * record into the controls. Changing the category rebinds the product combo, and changing the
 * comparison type shows the group box for Boolean, Numeric or Text input; all three boxes share
 * one spot on the form. Save gathers only the fields of the chosen comparison type, then calls
 * Save or SaveOrUpdate depending on Id. On a non-null result it refreshes the opener's grid and
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SELRADEX.ServerData;
using SELRADEX.Services;
using SELRADEX.Utils;

namespace Administration
{
    public partial class ConfigurePackingTestEditorForm : BaseForm
    {
        /// <summary>
        /// Both numeric text boxes share the Accept_Only_Numeric key handler, attached after
        /// InitializeComponent because the controls exist only from then on.
        /// </summary>
        public ConfigurePackingTestEditorForm()
        {
            InitializeComponent();
            uTxtNumericToleranceLimit.KeyPress += new KeyPressEventHandler(Accept_Only_Numeric);
            uTxtNumericAcceptedResult.KeyPress += new KeyPressEventHandler(Accept_Only_Numeric);
        }

        #region Properties

        private bool IsValid
        {
            get
            {
                return true;
            }
        }

        #endregion

        #region Form Events

        private void ConfigurePackingTestEditorForm_Load(object sender, EventArgs e)
        {
            List<selradex_product_category_master> productCategoryList = ProductCategoryService.GetAllActive();
            // The "-- All --" item with ID 0 lets the product handler fall back to every active
            // product.
            productCategoryList.Insert(0, new selradex_product_category_master { ID = 0, Name = "-- All --" });
            uCmbProductCategory.DataSource = productCategoryList;
            uCmbProductCategory.DisplayMember = "Name";
            uCmbProductCategory.ValueMember = "ID";
            uCmbProductCategory.DataBind();
            // Setting Value here raises uCmbProductCategory_ValueChanged, which binds the product
            // combo before anything reads it.
            uCmbProductCategory.Value = 0;
            

            List<EnumItem> comparisonTypeList = Enumerator<ComparisonType>.ToList();
            comparisonTypeList.Insert(0, new EnumItem { Value = 0, Name = "-- Please Select --" });
            uCmbComparisonType.DataSource = comparisonTypeList;
            uCmbComparisonType.DisplayMember = "Name";
            uCmbComparisonType.ValueMember = "Value";
            uCmbComparisonType.DataBind();
            // Setting 0 raises uCmbComparisonType_ValueChanged, which hides all three group boxes
            // and shows one again only if 0 matches a comparison type.
            uCmbComparisonType.Value = 0;

            List<selradex_test_master> testList = TestService.GetAllActivePackingTest();
            testList.Insert(0, new selradex_test_master { ID = 0, Name = "-- Please Select --" });
            uCmbTest.DataSource = testList;
            uCmbTest.DisplayMember = "Name";
            uCmbTest.ValueMember = "ID";
            uCmbTest.DataBind();
            uCmbTest.Value = 0;

            // With Id set, the form edits an existing record instead of creating one.
            if (Id.HasValue)
            {
                selradex_configure_packing_test configurePackingTest = ConfigurePackingTestService.GetById(Id.Value);
                // The category must be set before the product: setting it rebinds the product
                // combo and resets it to 0, so setting the product first would lose it.
                uCmbProductCategory.Value = configurePackingTest.selradex_product_master.selradex_product_category_master.ID;
                uCmbProduct.Value = configurePackingTest.selradex_product_master.ID;
                uCmbTest.Value = configurePackingTest.selradex_test_master.ID;
                uTxtParameter.Text = configurePackingTest.Parameter;
                // IsMandatory is nullable here, and .Value throws if the stored record has no
                // value.
                uChkMandatory.Checked = configurePackingTest.IsMandatory.Value;
                // This raises the comparison-type handler, so the matching group box is visible
                // before its fields are filled below.
                uCmbComparisonType.Value = configurePackingTest.ComparisonTypeId;

                // AcceptableResult is one stored string shared by all three types; the comparison
                // type decides which control receives it.
                if (((ComparisonType)(int)uCmbComparisonType.Value) == ComparisonType.Boolean)
                {
                    uTxtBooleanQuestion.Text = configurePackingTest.Question;
                    uOptBooleanAcceptedResult.Value = configurePackingTest.AcceptableResult;
                }
                else if (((ComparisonType)(int)uCmbComparisonType.Value) == ComparisonType.Numeric)
                {
                    uTxtNumericToleranceLimit.Text = configurePackingTest.ToleranceLimit;
                    uTxtNumericAcceptedResult.Text = configurePackingTest.AcceptableResult;
                }
                else if (((ComparisonType)(int)uCmbComparisonType.Value) == ComparisonType.Text)
                {
                    uTxtTextAcceptedResult.Text = configurePackingTest.AcceptableResult;
                }
            }
        }

        #endregion

        #region Control Events

        private void uCmbProductCategory_ValueChanged(object sender, EventArgs e)
        {
            List<selradex_product_master> productList =  ProductService.GetAllActive();
            // A category ID above 0 narrows the list, for example ID 3 lists only that category's
            // products, while the "-- All --" entry with ID 0 keeps every active product.
            if (((long)uCmbProductCategory.Value) > 0)
                productList = ProductService.GetAllActiveByCategory((long)uCmbProductCategory.Value);

            productList.Insert(0, new selradex_product_master { ID = 0, Name = "-- Please Select --" });
            uCmbProduct.DataSource = productList;
            uCmbProduct.DisplayMember = "Name";
            uCmbProduct.ValueMember = "ID";
            uCmbProduct.DataBind();
            // Resetting to the placeholder clears any product chosen before the category changed.
            uCmbProduct.Value = 0;
        }

        private void uCmbComparisonType_ValueChanged(object sender, EventArgs e)
        {
            // The group boxes overlap on the form, so all are hidden first and at most one is
            // shown again.
            ugbNumeric.Visible = ugbText.Visible = ugbBoolean.Visible = false;
            
            if (((ComparisonType)(int)uCmbComparisonType.Value) == ComparisonType.Boolean)
                ugbBoolean.Visible = true;
            else if (((ComparisonType)(int)uCmbComparisonType.Value) == ComparisonType.Numeric)
                ugbNumeric.Visible = true;
            else if (((ComparisonType)(int)uCmbComparisonType.Value) == ComparisonType.Text)
                ugbText.Visible = true;
        }
        #endregion

        #region Button Trigger Events

        private void uBtnSave_Click(object sender, EventArgs e)
        {
            if (!IsValid) return;

            // Fields of the comparison types not chosen stay empty strings; if the placeholder
            // type is picked, all three are saved empty.
            string acceptedToleranceLimit = string.Empty;
            string booleanQuestion = string.Empty;
            string acceptedResult = string.Empty;

            if (((ComparisonType)(int)uCmbComparisonType.Value) == ComparisonType.Boolean)
            {
                booleanQuestion = uTxtBooleanQuestion.Text;
                // This saves the option's DataValue, "Yes" or "No", or "" when none is picked.
                acceptedResult = Convert.ToString(uOptBooleanAcceptedResult.Value);
            }
            else if (((ComparisonType)(int)uCmbComparisonType.Value) == ComparisonType.Numeric)
            {
                acceptedToleranceLimit = uTxtNumericToleranceLimit.Text;
                acceptedResult = uTxtNumericAcceptedResult.Text;
            }
            else if (((ComparisonType)(int)uCmbComparisonType.Value) == ComparisonType.Text)
            {
                acceptedResult = uTxtTextAcceptedResult.Text;
            }


            selradex_configure_packing_test savedConfigurePackingTest = null;
            string msgInformation = "Information does not save due to error.";

            if (Id.HasValue)
            {
                // Edit mode passes the existing Id to SaveOrUpdate; new records go through Save
                // without one.
                savedConfigurePackingTest = ConfigurePackingTestService.SaveOrUpdate(Id.Value, (long)uCmbTest.Value, (long)uCmbProduct.Value, uChkMandatory.Checked, uTxtParameter.Text, acceptedToleranceLimit, booleanQuestion, acceptedResult, (int)uCmbComparisonType.Value);
                msgInformation = "Information saved successfully.";
            }
            else
            {
                savedConfigurePackingTest = ConfigurePackingTestService.Save((long)uCmbTest.Value, (long)uCmbProduct.Value, uChkMandatory.Checked, uTxtParameter.Text, acceptedToleranceLimit, booleanQuestion, acceptedResult, (int)uCmbComparisonType.Value);
                msgInformation = string.Format("Information saved successfully.");
            }

            // A null result is the failure signal, and the form then stays open so the user can
            // retry.
            if (savedConfigurePackingTest != null)
            {
                ShowInformation(msgInformation);

                // Opener must be a ConfigurePackingTestViewForm for this cast; its grid is rebound
                // so the saved row shows once this form closes.
                if (Opener != null)
                    ((ConfigurePackingTestViewForm)Opener).BindGridView();

                this.Close();
            }
            else
            {
                msgInformation = "Information does not save due to error.";
                ShowError(msgInformation);
            }
        }

        private void uBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
