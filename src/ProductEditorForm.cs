/*
 * A Windows form that creates or edits one product record, then uploads an optional image and
 * video for it to a web endpoint. The constructor fills the category, product type, group and
 * financial-year pickers and loads active packing sizes into the grid, and Load then copies an
 * existing product into those controls when Id has a value. Save first runs the IsValid checks,
 * then writes the product through ProductService, and only after a product entity comes back does
 * it post each newly chosen file as a hand-built multipart request. Each uploaded file's stored
 * name is then saved back onto the product. The two ProductFile fields carry the chosen local path
 * and the server file name between the editor-button handlers, Load and Save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Net;

using SELRADEX.Services;
using SELRADEX.ServerData;
using SELRADEX.Utils;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using System.Text;
using Newtonsoft.Json;



namespace Administration
{
    public partial class ProductEditorForm : BaseForm
    {
        /// <summary>
        /// UTF-8 is used both to encode the multipart body and to decode the server's JSON reply.
        /// </summary>
        private readonly System.Text.Encoding encoding = System.Text.Encoding.UTF8;
        /// <summary>
        /// Holds the image's chosen local path, its name on the server and the last upload message;
        /// a new instance is created on every Load.
        /// </summary>
        private ProductFile _ImageFile;
        private ProductFile _VideoFile;

        /// <summary>
        /// BindGridView must run here, before Load, because Load finds grid rows by their ID cell
        /// when marking a product's saved packing sizes.
        /// </summary>
        public ProductEditorForm()
        {
            InitializeComponent();
            BindGridView();

            List<SELRADEX.ServerData.selradex_product_category_master> categories = SELRADEX.Services.ProductCategoryService.GetAllActive();
            // The placeholder has ID 0, so IsValid can reject it with a simple "DataValue <= 0"
            // test.
            categories.Insert(0, new SELRADEX.ServerData.selradex_product_category_master() { ID = 0, Name = "-- Please Select --" });
            this.uCmbCategory.DataSource = categories;
            this.uCmbCategory.DisplayMember = "Name";
            this.uCmbCategory.ValueMember = "ID";
            this.uCmbCategory.DataBind();
            this.uCmbCategory.Value = 0;

            List<SELRADEX.Utils.EnumItem> productTypes = SELRADEX.Utils.Enumerator<SELRADEX.Utils.ProductType>.ToList();
            this.uOptProductType.DataSource = productTypes;
            this.uOptProductType.DisplayMember = "Name";
            this.uOptProductType.ValueMember = "Value";
            this.uOptProductType.DataBind();
            // Finished product is the default for new products. Load falls back to it when the
            // saved product has no type.
            this.uOptProductType.Value = (int)ProductType.FinishedProduct;

            // Index 0 is the "-- Please Select --" item with an empty value, which IsValid treats
            // as no group chosen.
            this.uCmbGroup.SelectedIndex = 0;

            //Fiscal Years
            List<selradex_financial_year_master> fiscalYears = FinancialYearService.GetAllActive();
            // May be null; the combo then starts with no selection and IsValid blocks saving until
            // the user picks a year.
            selradex_financial_year_master current = FinancialYearService.GetCurrent();
            
            //Bind Combo
            this.uCmbFinancialYear.DataSource = fiscalYears;
            this.uCmbFinancialYear.DisplayMember = "YearRange";
            this.uCmbFinancialYear.ValueMember = "ID";
            this.uCmbFinancialYear.DataBind();

            if (current != null)
                this.uCmbFinancialYear.Value = current.ID; //Selecting Current
        }

        /// <summary>
        /// A getter with side effects: checks run in a fixed order, and the first failure shows a
        /// warning, moves focus to the offending control and returns false, so the user sees one
        /// problem at a time.
        /// </summary>
        private Boolean IsValid
        {
            get
            {
                if (this.uCmbCategory.SelectedItem == null || (long)this.uCmbCategory.SelectedItem.DataValue <= 0)
                {
                    ShowWarning("Please select product category.");
                    this.uCmbCategory.Focus();
                    return false;
                }

                // The name is trimmed for this test, so a name of only spaces is rejected.
                if (string.IsNullOrEmpty(this.uTxtName.Text.Trim()))
                {
                    ShowWarning("Please enter product name.");
                    this.uTxtName.Focus();
                    return false;
                }

                // A promotional item may be saved with no packing size ticked.
                if ((int)this.uOptProductType.Value != (int)ProductType.PromotionalItem)
                {
                    // Counts rows whose Check cell is true; for example, with three packing sizes
                    // and none ticked the count is 0 and saving stops.
                    if (this.ugPackingSize.Rows.Where(r => (bool)r.Cells["Check"].Value == true).Count() <= 0)
                    {
                        ShowWarning("Please select at least one packing-size.");
                        this.ugPackingSize.Focus();
                        return false;
                    }
                }

                // Only the position is checked, so any item after the placeholder passes,
                // including text typed into the drop-down that matches an item.
                if (this.uCmbGroup.SelectedIndex <= 0)
                {
                    ShowWarning("Please select product group.");
                    this.uCmbGroup.Focus();
                    return false;
                }

                // The empty test is on the raw text, so a value of only spaces passes here but
                // then fails TryParse below with the "should be integer" warning.
                if (string.IsNullOrEmpty(this.uTxtExpYear.Text))
                {
                    ShowWarning("Please enter expiry year.");
                    this.uTxtExpYear.Focus();
                    return false;
                }

                int temp;
                // Any whole number passes, with no range check: "0" and "-3" pass, "1.5" fails;
                // Save relies on this when it calls Convert.ToInt32 on the same text.
                if (int.TryParse(this.uTxtExpYear.Text, out temp) == false)
                {
                    ShowWarning("Expiry year should be integer.");
                    this.uTxtExpYear.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(this.uTxtExpMonth.Text))
                {
                    ShowWarning("Please enter expiry month.");
                    this.uTxtExpMonth.Focus();
                    return false;
                }

                if (int.TryParse(this.uTxtExpMonth.Text, out temp) == false)
                {
                    ShowWarning("Expiry month should be integer.");
                    this.uTxtExpMonth.Focus();
                    return false;
                }

                // Convert.ToString turns a null value into an empty string, so an option set with
                // nothing chosen is caught here.
                if (string.IsNullOrEmpty(Convert.ToString(this.uOptOption.Value)))
                {
                    ShowWarning("Please select product option.");
                    this.uOptOption.Focus();
                    return false;
                }

                // With no current financial year the combo starts without a selection.
                if (this.uCmbFinancialYear.Value == null)
                {
                    ShowWarning("Please select financial year.");
                    this.uCmbFinancialYear.Focus();
                    return false;
                }

                // Placed last so the service call is made only after every local check has passed;
                // this.Id is passed so the product being edited can be told apart from other
                // products.
                if (!ProductService.IsUnique(this.Id, this.uTxtName.Text))
                {
                    ShowWarning("Information already exists.");
                    return false;
                }

                return true;
            }
        }

        private void ProductEditorForm_Load(object sender, EventArgs e)
        {
            //Assign New File COnfiguation
            this._ImageFile = new ProductFile();
            this._VideoFile = new ProductFile();

            //Display Record to Edit
            if (this.Id.HasValue)
            {
                // Edit mode only; for a new product the controls keep the defaults set in the
                // constructor.
                selradex_product_master entity = ProductService.GetById(this.Id.Value);

                #region "Load Primary Tab"

                // CategoryID, ExpYear and ExpMonth are read with .Value, so this path expects a
                // saved product to have all three set.
                this.uCmbCategory.Value = entity.CategoryID.Value;
                this.uTxtName.Text = entity.Name;
                this.uTxtExpYear.Text = Convert.ToString(entity.ExpYear.Value);
                this.uTxtExpMonth.Text = Convert.ToString(entity.ExpMonth.Value);
                this.uCmbGroup.Value = entity.GroupName;
                // Falls back to a finished product when the stored type is null, matching the
                // constructor's default.
                this.uOptProductType.Value = entity.ProductType.HasValue ? entity.ProductType.Value : (int)ProductType.FinishedProduct;
                this.uOptOption.Value = entity.TypeName;              

                //Active Packing-Size
                List<PackingSizeMRP> packingSizeMRPs = entity.selradex_product_packingsize
                    .Where(r => r.selradex_packingsize_master.IsActive == true)
                    .Select(r => new PackingSizeMRP() 
                        {
                            PackingSizeID = r.PackingSizeID.Value,
                            MRP = r.MRP.Value,
                            RollingIndentAccessibility = r.RollingIndentAccessibility
                        }).ToList();

                // Saved sizes whose master record is inactive were filtered out above, and any
                // saved ID with no matching grid row is skipped, so only sizes shown in the grid
                // get ticked.
                foreach (PackingSizeMRP packingSize in packingSizeMRPs)
                {
                    UltraGridRow row = this.ugPackingSize.Rows.Where(r => (long)r.Cells["ID"].Value == packingSize.PackingSizeID).FirstOrDefault();
                    if (row != null)
                    {
                        row.Cells["Check"].Value = true;
                        row.Cells["MRP"].Value = packingSize.MRP;
                        row.Cells["RollingIndentAccessibility"].Value = packingSize.RollingIndentAccessibility;
                    }
                }

                #endregion

                #region "Load Others Tab"

                this.uTxtDescription.Value = entity.Description;

                this._ImageFile.RemoteFileName = entity.DefaultImage;
                // The stored path keeps its folder prefix in RemoteFileName, while the text box
                // shows only the part after "ProductImages/".
                this.uTxtImage.Text = string.IsNullOrEmpty(entity.DefaultImage) ? "" : entity.DefaultImage.Replace("ProductImages/", "");
                this.uTxtImage.ButtonsRight["Browse"].Tag = null; 
                // The Reject button's Tag records the file name as loaded; the Browse button's Tag
                // is cleared.
                this.uTxtImage.ButtonsRight["Reject"].Tag = this.uTxtImage.Text;

                this._VideoFile.RemoteFileName = entity.DefaultVideo;
                this.uTxtVideo.Text = string.IsNullOrEmpty(entity.DefaultVideo) ? "" : entity.DefaultVideo.Replace("ProductVideos/", "");
                this.uTxtVideo.ButtonsRight["Browse"].Tag = null;
                this.uTxtVideo.ButtonsRight["Reject"].Tag = this.uTxtVideo.Text;

                #endregion
            }

            // The designer turns updates off for the grid; they are enabled here at both layout
            // and band level so the MRP column can be edited once loading is done.
            this.ugPackingSize.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.ugPackingSize.DisplayLayout.Bands[0].Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.ugPackingSize.DisplayLayout.Bands[0].Columns["MRP"].CellActivation = Activation.AllowEdit;
        }

        /// <summary>
        /// The grid's click action is row select, so checkbox cells are flipped here by hand.
        /// Ticking or unticking the Check column also sets the row's RI cell to the same value,
        /// while clicking RI changes only RI. Example: a row with both false becomes both true
        /// after a click on Check, and a later click on RI leaves Check true and RI false.
        /// </summary>
        private void ugPackingSize_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.StyleResolved == Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox)
            {
                bool isChecked = (bool)e.Cell.Value;
                if (isChecked)
                {                    
                    e.Cell.SetValue(false, true);
                    if (e.Cell.Column.Key == "Check")
                        e.Cell.Row.Cells["RollingIndentAccessibility"].SetValue(false, true);
                }
                else
                {
                    e.Cell.SetValue(true, true);
                    if (e.Cell.Column.Key == "Check")
                        e.Cell.Row.Cells["RollingIndentAccessibility"].SetValue(true, true);
                }
            }
        }

        /// <summary>
        /// Browse clears the box before opening the dialog and fills both the box and the pending
        /// local path only when the user confirms a JPEG file.
        /// </summary>
        private void uTxtImage_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (e.Button.Key == "Browse")
            {
                this.uTxtImage.Text = string.Empty;

                OpenFileDialog uploadImagefile = new OpenFileDialog();
                uploadImagefile.Filter = "JPEG Files (*.jpeg)|*.jpeg|JPG Files (*.jpg)|*.jpg";

                if (uploadImagefile.ShowDialog(this) == DialogResult.OK)
                {
                    this.uTxtImage.Text = uploadImagefile.FileName;
                    this._ImageFile.LocalFilePath = uploadImagefile.FileName;
                }
            }
            else
            {
                this.uTxtImage.Text = string.Empty;
                this._ImageFile.LocalFilePath = string.Empty;
            }
        }

        /// <summary>
        /// Same pattern as the image editor, limited to MP4 files and writing to the video
        /// ProductFile.
        /// </summary>
        private void uTxtVideo_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (e.Button.Key == "Browse")
            {
                this.uTxtVideo.Text = string.Empty;

                OpenFileDialog uploadVideofile = new OpenFileDialog();
                uploadVideofile.Filter = "MP4 Files (*.mp4)|*.mp4";

                if (uploadVideofile.ShowDialog(this) == DialogResult.OK)
                {
                    this.uTxtVideo.Text = uploadVideofile.FileName;
                    this._VideoFile.LocalFilePath = uploadVideofile.FileName;
                }
            }
            else
            {
                this.uTxtVideo.Text = string.Empty;
                this._VideoFile.LocalFilePath = string.Empty;
            }
        }

        private void uBtnSave_Click(object sender, EventArgs e)
        {
            if (this.IsValid == false)
                return;

            selradex_product_master entity = null;
            string message = "Information does not save due to error.";

            // Only ticked rows are sent; MRP goes through Convert.ToDecimal because the cell holds
            // a boxed value, and ID is the packing-size key from the bound data.
            List<PackingSizeMRP> packingSizeMRPs = this.ugPackingSize.Rows.Where(r => (bool)r.Cells["Check"].Value == true)
                .Select(r => new PackingSizeMRP()
                {
                    PackingSizeID = (long)r.Cells["ID"].Value,
                    MRP = Convert.ToDecimal(r.Cells["MRP"].Value),
                    RollingIndentAccessibility = (bool)r.Cells["RollingIndentAccessibility"].Value
                }).ToList();


            //OnSave Event Action
            if (this.Id.HasValue)
            {
                // Editing an existing product; the casts assume the combo and option values hold
                // long, string and int values as bound in the constructor.
                entity = ProductService.SaveOrUpdate(this.Id.Value,
                        (long)this.uCmbCategory.Value,
                        this.uTxtName.Text,
                        Convert.ToInt32(this.uTxtExpYear.Text),
                        Convert.ToInt32(this.uTxtExpMonth.Text),
                        (string)this.uCmbGroup.Value,
                        (string)this.uOptOption.Value,
                        (int)this.uOptProductType.Value,
                        this.uTxtDescription.Text,
                        (long)this.uCmbFinancialYear.Value,
                        packingSizeMRPs);


                message = "Information saved successfully.";
            }
            else
            {
                // New product; the same fields as the edit call, without an ID.
                entity = ProductService.Save((long)this.uCmbCategory.Value,
                        this.uTxtName.Text,
                        Convert.ToInt32(this.uTxtExpYear.Text),
                        Convert.ToInt32(this.uTxtExpMonth.Text),
                        (string)this.uCmbGroup.Value,
                        (string)this.uOptOption.Value,
                        (int)this.uOptProductType.Value,
                        this.uTxtDescription.Text,
                        (long)this.uCmbFinancialYear.Value,
                        packingSizeMRPs);

                message = string.Format("Information saved successfully.");
            }

            // Uploads happen only after the product is saved, because the server file name is
            // built from the saved product's ID.
            if (entity != null)
            {
                #region "Image Upload"
                // One configured endpoint serves both images and videos; the target folder sent
                // with each request keeps them apart.
                string productFileUploadURL = ConfigurationService.GetValueByKey("PRODUCT_FILEUPLOAD_URL");

                if (!string.IsNullOrEmpty(this._ImageFile.LocalFilePath))
                {
                    Uri uploadUrl = new Uri(productFileUploadURL);
                    // The ID is padded to six digits, e.g. ID 42 gives "000042", and
                    // GetMultipartFormData adds the local extension, giving "000042.jpg"; an ID of
                    // seven or more digits is written in full.
                    UploadFileResponse uploadResponse = this.UploadFile(uploadUrl, "ProductImages", string.Format("{0:000000}", entity.ID), this._ImageFile);

                    this._ImageFile.Message = uploadResponse.message;
                    // A failed upload leaves RemoteFileName empty, so the product's stored image
                    // path is not updated by the check below.
                    this._ImageFile.RemoteFileName = uploadResponse.success == true ? uploadResponse.FileName : string.Empty;

                    if(!string.IsNullOrEmpty(this._ImageFile.RemoteFileName))
                        ProductService.SaveOrUpdateImagePath(entity.ID, this._ImageFile.RemoteFileName);
                }

                if (!string.IsNullOrEmpty(this._VideoFile.LocalFilePath))
                {
                    Uri uploadUrl = new Uri(productFileUploadURL);
                    UploadFileResponse uploadResponse = this.UploadFile(uploadUrl, "ProductVideos", string.Format("{0:000000}", entity.ID), this._VideoFile);

                    this._VideoFile.Message = uploadResponse.message;
                    this._VideoFile.RemoteFileName = uploadResponse.success == true ? uploadResponse.FileName : string.Empty;

                    if (!string.IsNullOrEmpty(this._VideoFile.RemoteFileName))
                        ProductService.SaveOrUpdateVideoPath(entity.ID, this._VideoFile.RemoteFileName);
                }
                #endregion

                ShowInformation(message);
                // Refreshes the list in the form that opened this editor before closing, so the
                // new or changed product shows there; the cast requires the opener to be a
                // ProductViewForm.
                if (this.Opener != null) ((ProductViewForm)this.Opener).BindGridView();
                Close();
            }
            else
            {
                message = "Information does not save due to error.";
                ShowError(message);
            }
        }

        private void uBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //Upload File
        #region "Uploader Method"

        /// <summary>
        /// Method to upload a file to a server
        /// </summary>
        /// <param name="url">Endpoint to the upload service</param>
        /// <param name="targetFolder">Folder on the server to store the file in</param>
        /// <param name="newFileName">Name to give the file on the server, without extension</param>
        /// <param name="file">File to be uploaded</param>
        /// <returns></returns>
        public UploadFileResponse UploadFile(Uri url, string targetFolder, string newFileName, ProductFile file)
        {
            // The WebClient is disposed when the using block ends; an HTTP error status makes
            // UploadData throw a WebException rather than return a body.
            using (var client = new WebClient())
            {
                var values = new Dictionary<string, object>();
                values.Add("targetpath", targetFolder);
                // The file entry carries the local path, not the bytes; GetMultipartFormData reads
                // the file when it sees the "file" key.
                values.Add("file", file.LocalFilePath);

                // The boundary is a run of dashes plus the current tick count in hex, so each
                // request gets a different marker.
                string boundary = "----------------------------" + DateTime.Now.Ticks.ToString("x");
                byte[] formData = GetMultipartFormData(values, boundary, newFileName);

                // The boundary in this header must match the one written into the body, which is
                // why the same string is passed to both.
                client.Headers.Add("Content-Type: multipart/form-data;boundary=" + boundary);
                byte[] response = client.UploadData(url, "POST", formData);

                string data = encoding.GetString(response);
                // The reply is decoded as UTF-8 and parsed as JSON into an UploadFileResponse,
                // whose success flag and FileName Save reads.
                return JsonConvert.DeserializeObject<UploadFileResponse>(data);
            }
        }

        /// <summary>
        /// Builds a multipart/form-data body by hand. Each part starts with "--boundary", parts are
        /// separated by CRLF, and the body ends with "--boundary--". The file part is named fileName
        /// plus the file's own extension.
        /// </summary>
        private byte[] GetMultipartFormData(Dictionary<string, object> postParameters, string boundary, string fileName)
        {
            using (Stream formDataStream = new System.IO.MemoryStream())
            {
                bool needsCRLF = false;
                // Each entry becomes one part: the "file" key gets a header with a file name and
                // its raw bytes, and every other key gets a plain text part holding its value.
                foreach (var param in postParameters)
                {
                    // Add a CRLF to allow multiple parameters to be added.
                    // Skip it on the first parameter, add it to subsequent parameters.
                    if (needsCRLF)
                        formDataStream.Write(encoding.GetBytes("\r\n"), 0, encoding.GetByteCount("\r\n"));

                    needsCRLF = true;

                    // With fileName "000042" and a local path ending in ".jpg", the part's
                    // filename becomes "000042.jpg".
                    if (param.Key == "file")
                    {
                        //Upload File
                        string postData = string.Format("--{0}\r\nContent-Disposition: form-data; name=\"{1}\"; filename=\"{2}\"\r\nContent-Type: {3}\r\n\r\n",
                            boundary,
                            param.Key,//file 
                            fileName + Path.GetExtension((string)param.Value), //000001.jpg
                            "application/octet-stream");

                        formDataStream.Write(encoding.GetBytes(postData), 0, encoding.GetByteCount(postData));
                        // The whole file is read into memory and written after the part header, so
                        // the body's size grows with the file.
                        byte[] file = File.ReadAllBytes((string)param.Value);
                        formDataStream.Write(file, 0, file.Length);
                    }
                    else
                    {
                        string postData = string.Format("--{0}\r\nContent-Disposition: form-data; name=\"{1}\"\r\n\r\n{2}", boundary, param.Key, param.Value);
                        formDataStream.Write(encoding.GetBytes(postData), 0, encoding.GetByteCount(postData));
                    }
                }

                // Add the end of the request.  Start with a newline
                string footer = "\r\n--" + boundary + "--\r\n";
                formDataStream.Write(encoding.GetBytes(footer), 0, encoding.GetByteCount(footer));

                // Dump the Stream into a byte[]
                formDataStream.Position = 0;
                byte[] formData = new byte[formDataStream.Length];
                formDataStream.Read(formData, 0, formData.Length);
                formDataStream.Close();

                return formData;
            }
        }
        #endregion

        /// <summary>
        /// Binds only ID and PackingSize from the active packing sizes; the Check, MRP and RI cells
        /// come from the grid's own column layout set up in the designer.
        /// </summary>
        public void BindGridView()
        {

            var items = (from r in PackingSizeService.GetAllActive()
                         select new { r.ID, r.PackingSize }).ToList();
            this.ugPackingSize.DataSource = items;
            this.ugPackingSize.DataBind();
        }
    }
}
