/*
 * Edits one configured input test record. On load it binds the material-type, comparison-type and
 * test combos, each with an extra entry at value 0 first, and when Id is set it copies the stored
 * record into the controls. Changing material type rebinds the material combo. Changing comparison
 * type shows one of three group boxes that sit at the same spot. Save gathers only the chosen
 * comparison type's fields, calls SaveOrUpdate when Id is set and Save otherwise, then refreshes
 * the opener's grid and closes.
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
    public partial class ConfigureInputTestEditorForm : BaseForm
    {
        public ConfigureInputTestEditorForm()
        {
            InitializeComponent();
            // Both numeric-result fields route keystrokes through the shared Accept_Only_Numeric
            // handler, so typed input is filtered before it reaches the text.
            uTxtNumericToleranceLimit.KeyPress += this.Accept_Only_Numeric;
            uTxtNumericAcceptedResult.KeyPress += this.Accept_Only_Numeric;
        }
        /// <summary>
        /// Returns true in every case, so the check in uBtnSave_Click never stops a save.
        /// </summary>
        private bool IsValid
        {
            get
            {
                return true;
            }
        }
        private void ConfigureInputTestEditorForm_Load(object sender, EventArgs e)
        {
            List<EnumItem> enumMaterialTypeItems = Enumerator<MaterialType>.ToList();
            enumMaterialTypeItems.Insert(0, new EnumItem { Value = 0, Name = "-- All --" });
            uCmbMaterialType.DataSource = enumMaterialTypeItems;
            uCmbMaterialType.DisplayMember = "Name";
            uCmbMaterialType.ValueMember = "Value";
            uCmbMaterialType.DataBind();
            // Setting the value raises uCmbMaterialType_ValueChanged, which binds uCmbMaterial; at
            // 0 ("-- All --") that is every active material.
            uCmbMaterialType.Value = 0;

            List<EnumItem> comparisonTypeItems = Enumerator<ComparisonType>.ToList();
            comparisonTypeItems.Insert(0, new EnumItem { Value = 0, Name = "-- Please Select --" });
            uCmbComparisonType.DataSource = comparisonTypeItems;
            uCmbComparisonType.DisplayMember = "Name";
            uCmbComparisonType.ValueMember = "Value";
            uCmbComparisonType.DataBind();
            uCmbComparisonType.Value = 0;

            List<selradex_test_master> lstTestMaster = TestService.GetAllActiveInputTest();
            lstTestMaster.Insert(0, new selradex_test_master { ID = 0, Name = "-- Please Select --" });
            uCmbTest.DataSource = lstTestMaster;
            uCmbTest.DisplayMember = "Name";
            uCmbTest.ValueMember = "ID";
            uCmbTest.DataBind();
            uCmbTest.Value = 0;

            // Id set means edit mode: the stored record overwrites the defaults chosen above.
            if (Id != null)
            {
                selradex_configure_input_test entity = ConfigureInputTestService.GetById((long)Id);
                // This must run before uCmbMaterial is set, because the material-type change
                // rebinds uCmbMaterial and resets it to 0; reversing the two lines would lose the
                // stored material.
                uCmbMaterialType.Value = entity.selradex_material_master.selradex_material_category_master.MaterialTypeID;
                uCmbMaterial.Value = entity.selradex_material_master.ID;
                uCmbTest.Value = entity.selradex_test_master.ID;
                uTxtParameter.Text = entity.Parameter;
                uChkMandatory.Checked = entity.IsMandatory.Value;
                // Setting this raises uCmbComparisonType_ValueChanged, which shows the matching
                // group box before its fields are filled below.
                uCmbComparisonType.Value = entity.ComparisonTypeId;
                if (((ComparisonType)(int)uCmbComparisonType.Value) == ComparisonType.Boolean)
                {
                    uTxtBooleanQuestion.Text = entity.Question;
                    uOptBooleanAcceptedResult.Value = entity.AcceptableResult;
                }
                else if (((ComparisonType)(int)uCmbComparisonType.Value) == ComparisonType.Numeric)
                {
                    uTxtNumericToleranceLimit.Text = entity.ToleranceLimit;
                    uTxtNumericAcceptedResult.Text = entity.AcceptableResult;
                }
                else if (((ComparisonType)(int)uCmbComparisonType.Value) == ComparisonType.Text)
                {
                    uTxtTextAcceptedResult.Text = entity.AcceptableResult;
                }

            }
        }

        private void uCmbMaterialType_ValueChanged(object sender, EventArgs e)
        {
            List<selradex_material_master> lstMaterial = MaterialService.GetAllActive();
            // Value 0 keeps the full active list; a positive type, say 2, replaces it with
            // GetByMaterialType(2). The cast assumes Value holds a boxed int.
            if ((int)uCmbMaterialType.Value > 0)
                lstMaterial = MaterialService.GetByMaterialType((int)uCmbMaterialType.Value);
            lstMaterial.Insert(0, new selradex_material_master { ID = 0, Name = "-- Please Select --" });
            uCmbMaterial.DataSource = lstMaterial;
            uCmbMaterial.DisplayMember = "Name";
            uCmbMaterial.ValueMember = "ID";
            uCmbMaterial.DataBind();
            // Every rebind resets the selection to the "-- Please Select --" entry at ID 0.
            uCmbMaterial.Value = 0;
        }
        private void uCmbComparisonType_ValueChanged(object sender, EventArgs e)
        {
            // The three boxes overlap at the same location, so all are hidden first and at most
            // one is reshown; a value matching none of the three leaves all hidden.
            ugbBoolean.Visible = ugbNumeric.Visible = ugbText.Visible = false;
            if (((ComparisonType)(int)uCmbComparisonType.Value) == ComparisonType.Boolean)
            {
                ugbBoolean.Visible = true;
            }
            else if (((ComparisonType)(int)uCmbComparisonType.Value) == ComparisonType.Numeric)
            {
                ugbNumeric.Visible = true;
            }
            else if (((ComparisonType)(int)uCmbComparisonType.Value) == ComparisonType.Text)
            {
                ugbText.Visible = true;
            }

        }    
        
        private void uBtnSave_Click(object sender, EventArgs e)
        {

            if (!IsValid)
                return;

            // Fields outside the chosen comparison type stay empty strings, so an earlier value
            // typed in a now-hidden box is not saved.
            string toleranceLimit = string.Empty;
            string question = string.Empty;
            string acceptableResult = string.Empty;

            if (((ComparisonType)(int)uCmbComparisonType.Value) == ComparisonType.Boolean)
            {
                question = uTxtBooleanQuestion.Text;
                // Convert.ToString yields an empty string when neither Yes nor No is selected.
                acceptableResult = Convert.ToString(uOptBooleanAcceptedResult.Value);
            }
            else if (((ComparisonType)(int)uCmbComparisonType.Value) == ComparisonType.Numeric)
            {
                toleranceLimit = uTxtNumericToleranceLimit.Text;
                acceptableResult = uTxtNumericAcceptedResult.Text;
            }
            else if (((ComparisonType)(int)uCmbComparisonType.Value) == ComparisonType.Text)
            {
                acceptableResult = uTxtTextAcceptedResult.Text;
            }

            selradex_configure_input_test entity = null;
            string msg = "Information does not save due to error.";
            if (Id != null)
            {
                // The casts unbox the combo values directly; a combo whose Value is not a boxed
                // long or int of that exact type makes the cast throw.
                entity = ConfigureInputTestService.SaveOrUpdate((long)Id, (long)uCmbTest.Value, (long)uCmbMaterial.Value, uChkMandatory.Checked, uTxtParameter.Text, toleranceLimit, question, acceptableResult, (int)uCmbComparisonType.Value);
                msg = "Information saved successfully.";
            }
            else
            {
                entity = ConfigureInputTestService.Save((long)uCmbTest.Value, (long)uCmbMaterial.Value, uChkMandatory.Checked, uTxtParameter.Text, toleranceLimit, question, acceptableResult, (int)uCmbComparisonType.Value);
                msg = string.Format("Information saved successfully.");
            }

            // A null entity from either service call is the only failure signal here; the success
            // message set earlier is then replaced with the error text.
            if (entity != null)
            {
                ShowInformation(msg);
                // Opener is cast to ConfigureInputTestViewForm, so any other opener type would
                // throw here; its grid is rebound before this form closes.
                if (Opener != null) ((ConfigureInputTestViewForm)Opener).BindGridView();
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
            Close();
        }
    }
}
