/*
 * Shows one invoice as an RDLC local report and manages the notes attached to it. A host sets
 * InvOriginal and DtTaxes and then calls LoadInvoice. LoadInvoice creates idb and runs
 * PrepareInvoiceDS, which copies the invoice into invObj with display strings, totals and blank
 * padding rows. It then calls Report, which puts the watermark and logo into the template XML
 * through GetRDLCXML and binds the data sources. The prepared invoice is kept in ViewState, so
 * AddNote can restore it on a postback, save and send the note through InvoiceDB, and rebuild the
 * notes list.
 */
namespace LorriLia.General.Invoice
{
    using LorriLia.BusinessLayer.Group;
    using LorriLia.BusinessLayer.Invoice;
    using LorriLia.BusinessLayer.Invoice.Helper;
    using LorriLia.BusinessLayer.Template;
    using Constants = LorriLia.Utils.Constants;
    using LorriLia.DBLayer.Desktop;
    using LorriLia.DBLayer.Invoice;
    using LorriLia.Utils;
    using LorriLia.Utils.Extranet;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Web.UI;
    using System.Xml;

    public partial class ViewInvoice : System.Web.UI.UserControl
    {
        protected global::LorriLia.UserControl.Notify error;
        /// <summary>
        /// CreateStream adds each stream it creates to this list.
        /// </summary>
        private IList<Stream> mstreams;
        protected InvoiceDB idb;
        public int OrgId = 0;
        protected Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
        protected OCResources ocr;
        private Invoice invObj;
        /// <summary>
        /// The invoice supplied by the host. PrepareInvoiceDS works on a copy built from it. When
        /// it is null, PrepareInvoiceDS keeps whatever invObj already holds, such as the invoice
        /// AddNote restores from ViewState.
        /// </summary>
        public Invoice InvOriginal = null;
        protected System.Web.UI.HtmlControls.HtmlGenericControl infoImg;
        /// <summary>
        /// The number of rows the printed item table is padded to; with 7 items, AddEmptyRows adds
        /// 13 blank rows.
        /// </summary>
        private int itemLimit = 20;
        /// <summary>
        /// The tax table GetTax and GetTaxValue use to turn a tax id into a name and a percentage.
        /// It is expected to hold an entry for every tax id the items use.
        /// </summary>
        public List<TaxInfo> DtTaxes;
        protected Component.Web.UI.OCAjaxManager RadAjaxManager1;
        protected Component.Web.UI.OCAjaxLoadingPanel OCAjaxLoadingPanel1;
        protected System.Web.UI.HtmlControls.HtmlTable tblNotes;
        protected global::System.Web.UI.WebControls.Literal litNote;
        protected global::LorriLia.Component.Web.UI.OCToolTip ttInfo;
        protected global::System.Web.UI.WebControls.TextBox txtNotes;
        protected global::LorriLia.Component.Web.UI.OcButton btnAddNote;
        protected global::LorriLia.Component.Web.UI.OcButton btnClear;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trPastNotes;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPastNotes;
        /// <summary>
        /// LoadInvoice sets this from RecurringInfo, and Report then reassigns it from
        /// ParentInvoiceId. The value Report sets decides the template and whether the recurring
        /// data source is added.
        /// </summary>
        bool isRecurring = false;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl mediumTrustWarning;
        public bool IsExtranet = false;

        /// <summary>
        /// The host calls this once InvOriginal and DtTaxes are set. Under medium or low trust it
        /// only shows the warning and hides the viewer, and skips all data loading and rendering.
        /// </summary>
        public void LoadInvoice()
        {
            this.ocr = new OCResources();

            if (this.ocr.IsMediumOrLowTrust())
            {
                this.mediumTrustWarning.Visible = true;
                this.ReportViewer1.Visible = false;
            }
            else
            {
                // Points the help tooltip at the icon, and makes the Clear link call the
                // client-side clearNote function with this text box's client id.
                ttInfo.TargetControlID = infoImg.ClientID;
                infoImg.InnerHtml = "<i class=\"icon-oc-help ImgIcon\"></i>";
                btnClear.NavigateUrl = "javascript:clearNote('" + txtNotes.ClientID + "');";
                // idb has to exist before PrepareInvoiceDS runs, because it reads internal notes
                // and invoice notes through idb.
                idb = new InvoiceDB();

                PrepareInvoiceDS();

                // Invoices that carry recurring settings hide the note-entry table.
                if (invObj.RecurringInfo != null)
                {
                    tblNotes.Visible = false;
                    isRecurring = true;
                }

                //Add Log entry for Extranet Review
                if (SessionSettings.IsExtranetUser)
                {
                    // When an extranet user opens the invoice, a Review transaction is recorded
                    // with the invoice id, total, currency and creation date.
                    GenericTransactionInfo trnInfo = new GenericTransactionInfo();
                    trnInfo.InvoiceID = invObj.InvoiceId;
                    trnInfo.Amount = invObj.Total;
                    trnInfo.Currency = invObj.Currency;
                    trnInfo.PaymentDate = invObj.CreatedDate;
                    trnInfo.PaymentStatus = TransactionStatus.Review;
                    idb.InsertOrUpdateInvoiceStatus(trnInfo);
                }

                Report();
            }
        }

        /// <summary>
        /// Sets ReportViewer1 to local processing and loads the template, resolved on disk through
        /// ocr. It needs invObj already filled by PrepareInvoiceDS.
        /// </summary>
        protected void Report()
        {
            ReportViewer1.ProcessingMode = Microsoft.Reporting.WebForms.ProcessingMode.Local;

            Microsoft.Reporting.WebForms.LocalReport report = ReportViewer1.LocalReport;
            XmlDocument xmlDoc = new XmlDocument();
            string templatePath = invObj.TemplatePath;
            ReportViewer1.Height = System.Web.UI.WebControls.Unit.Pixel(1195);


            // A child invoice of a recurring series (ParentInvoiceId above 0) uses the fixed
            // recurring template in a 1050-pixel viewer. Other invoices use their own template at
            // 1195 pixels.
            isRecurring = invObj.ParentInvoiceId > 0 ? true : false;
            if (isRecurring)
            {
                templatePath = "rdlreports/invoice/RecInvoiceTemplate.rdlc";
                ReportViewer1.Height = System.Web.UI.WebControls.Unit.Pixel(1050);
            }

            xmlDoc = this.GetRDLCXML(this.ocr.ResourceDiskPath(templatePath), this.invObj.Status);
            // The patched XML is saved to memory and rewound to position 0. Save leaves the stream
            // at its end, and LoadReportDefinition reads from the current position.
            using (MemoryStream ms = new MemoryStream())
            {
                xmlDoc.Save(ms);
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                report.LoadReportDefinition(ms);
            }
            report.EnableExternalImages = true;

            // These data source names must match the dataset names declared in the RDLC template.
            // The single invoice is wrapped in a one-item list because a data source binds to a
            // collection.
            Microsoft.Reporting.WebForms.ReportDataSource reportDataSource = new Microsoft.Reporting.WebForms.ReportDataSource("LorriLia_BusinessLayer_Invoice_InvoiceItem", invObj.Items);
            List<Invoice> invSource = new List<Invoice>();
            invSource.Add(invObj);
            Microsoft.Reporting.WebForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WebForms.ReportDataSource("LorriLia_BusinessLayer_Invoice_Invoice", invSource);
            ReportViewer1.ShowPrintButton = true;
            // Clearing first stops repeated calls from stacking duplicate data sources.
            report.DataSources.Clear();
            report.DataSources.Add(reportDataSource);
            report.DataSources.Add(reportDataSource1);

            if (isRecurring)
            {
                if (invObj.RecurringInfo == null)
                    invObj.RecurringInfo = new RecurringMaster();
                // Masks the card as fixed groups followed by the last four digits, for example
                // "XXXX XXXX XXXX 1234", and builds the expiry as month/year. Without card info,
                // the masked prefix and an empty expiry remain.
                invObj.RecurringInfo.CreditCardNo = "XXXX XXXX XXXX ";
                invObj.RecurringInfo.ExpiryDate = "";
                if (invObj.BuyerInfo.CardInfo != null)
                {
                    if (invObj.BuyerInfo.CardInfo != null)
                    {
                        invObj.RecurringInfo.CreditCardNo += invObj.BuyerInfo.CardInfo.CardLast4Digits;
                        invObj.RecurringInfo.ExpiryDate = invObj.BuyerInfo.CardInfo.ExpirationMonth.ToString() + "/" + invObj.BuyerInfo.CardInfo.ExpirationYear.ToString();
                    }
                }
                // Fills the display strings for the recurring section: the frequency text, "Auto
                // Pay" or "Self Pay" from IsAutomated, and the start date as day, short month and
                // year.
                invObj.RecurringInfo.FrequencyStr = GetFrequencyString(invObj.RecurringInfo.Frequency, invObj.RecurringInfo.Period);
                invObj.RecurringInfo.PaymentType = invObj.RecurringInfo.IsAutomated ? "Auto Pay" : "Self Pay";
                invObj.RecurringInfo.StartDateStr = invObj.RecurringInfo.StartDate.ToString("dd MMM yyyy");

                List<RecurringMaster> recmastsource = new List<RecurringMaster>();
                recmastsource.Add(invObj.RecurringInfo);
                Microsoft.Reporting.WebForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WebForms.ReportDataSource("LorriLia_BusinessLayer_Invoice_RecurringMaster", recmastsource);
                report.DataSources.Add(reportDataSource2);
            }


            ReportViewer1.LocalReport.Refresh();
            ReportViewer1.SizeToReportContent = true;
        }

        /// <summary>
        /// Joins the count with a unit picked by an exact, case-sensitive match on period, so 2 and
        /// "Monthly" give "2 Month(s)". Any other period gives an empty string.
        /// </summary>
        private string GetFrequencyString(int frequency, string period)
        {
            string autocharge = string.Empty;
            switch (period)
            {
                case "Daily":
                    autocharge = frequency.ToString() + " Day(s)";
                    break;
                case "Weekly":
                    autocharge = frequency.ToString() + " Week(s)";
                    break;
                case "Monthly":
                    autocharge = frequency.ToString() + " Month(s)";
                    break;
                case "Yearly":
                    autocharge = frequency.ToString() + " Year(s)";
                    break;
            }
            return autocharge;
        }
        /// <summary>
        /// Computes the line total with tax: quantity times unit cost, plus that amount times the
        /// sum of both tax percentages. For example, cost 10, quantity 3 and taxes of 5 and 2.5
        /// give 30 + 30 × 0.075 = 32.25.
        /// </summary>
        private double GetRowTotal(InvoiceItem ditem)
        {
            double price = ditem.UnitCost;
            double quantity = ditem.Quantity;
            double tax1 = GetTaxValue(Convert.ToInt32(ditem.Tax1));
            double tax2 = GetTaxValue(Convert.ToInt32(ditem.Tax2));

            return price * quantity + (price * quantity) * ((tax1 + tax2) / 100);
        }

        /// <summary>
        /// Returns 0 for a null, empty or -1 id, which stands for no tax. Otherwise it returns the
        /// Value of the first DtTaxes entry whose TaxId equals the id.
        /// </summary>
        protected double GetTaxValue(object taxId)
        {
            if (taxId == null || taxId.ToString().Equals(string.Empty) || taxId.ToString().Equals("-1"))
            {
                return 0;
            }
            else
            {
                TaxInfo obj = DtTaxes.Find(delegate(TaxInfo item)
                {
                    return item.TaxId == Convert.ToInt32(taxId);
                });
                return obj.Value;
            }
        }

        /// <summary>
        /// Adds up the ItemTotal values that PrepareInvoiceDS has already set on each of the
        /// invoice's items. It runs before the padding rows are added, so blank rows are not
        /// counted.
        /// </summary>
        protected double GetInvoiceTotal(List<InvoiceItem> items)
        {
            double total = 0;
            foreach (InvoiceItem iinfo in invObj.Items)
            {
                total += iinfo.ItemTotal;
            }
            return total;            
        }
               
        /// <summary>
        /// Shows or hides the note table, the text box and both buttons together, and returns the
        /// flag it was given.
        /// </summary>
        public bool IsNotesVisible(bool isShow)
        {
            if (isShow)
            {
                tblNotes.Visible = true;
                txtNotes.Visible = true;
                btnAddNote.Visible = btnClear.Visible = true;
            }
            else
            {                
                tblNotes.Visible = txtNotes.Visible = btnAddNote.Visible = btnClear.Visible = false;                
            }
            return isShow;
        }

        /// <summary>
        /// Builds invObj and its display fields, stores invObj in ViewState and renders the notes
        /// list. When InvOriginal is null, the copy, formatting and padding are skipped and the
        /// current invObj is used as it is.
        /// </summary>
        protected void PrepareInvoiceDS()
        {
            if (InvOriginal != null)
            {                
                invObj = new Invoice(InvOriginal);
                invObj.DateStr = invObj.Date.ToString(DateTimeConst.MediumDateFormat);
                invObj.AccountName = invObj.BuyerInfo.Name2;
                // Discount is held as a percentage, so 15 becomes 0.15, which the "p" format shows
                // as fifteen percent in the invoice's culture.
                double discount = invObj.Discount == 0 ? 0 : invObj.Discount / 100;
                invObj.DiscountStr = discount.ToString("p", invObj.FinalCulture);
                // Each row gets tax labels, currency strings in the invoice's culture, its total
                // from GetRowTotal and a quantity with two decimals.
                foreach (InvoiceItem ditem in invObj.Items)
                {
                    ditem.Tax1Str = GetTax(ditem.Tax1);
                    ditem.Tax2Str = GetTax(ditem.Tax2);
                    ditem.UnitCostStr = GetCurrencyFormat(ditem.UnitCost);
                    ditem.ItemTotal = GetRowTotal(ditem);
                    ditem.ItemTotalStr = GetCurrencyFormat(ditem.ItemTotal);
                    ditem.QtyStr = ditem.Quantity.ToString("F2", invObj.FinalCulture);
                }
                invObj.Total = GetInvoiceTotal(invObj.Items);
                // The discount applies to the total that already includes tax; a total of 200 with
                // a 15 percent discount gives 200 - 30 = 170.
                double grandTotal = invObj.Total - (invObj.Total * invObj.Discount / 100);
                invObj.GrandTotal = grandTotal;
                invObj.TotalStr = GetCurrencyFormat(invObj.Total);
                invObj.GrandTotalStr = GetCurrencyFormat(grandTotal);

                // Only the Description of the first row of the first returned table is used as the
                // internal note.
                DataTable dt = idb.GetInvoiceInternalNotes(invObj.InvoiceId).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    invObj.InternalNotes = dt.Rows[0]["Description"].ToString();
                }
                // Padding comes after the totals, so blank rows never change them.
                if (invObj.Items.Count < itemLimit)
                {
                    AddEmptyRows();
                }
            }

            // Keeping the invoice in ViewState lets AddNote restore it on a postback, when the
            // field no longer holds it. This requires Invoice to be serializable.
            ViewState["invObj"] = invObj;

            List<InvoiceNotes> notes = idb.GetInvoiceNotes(invObj.InvoiceId);
            StringBuilder sb = new StringBuilder();
            if (notes.Count == 0)
            {
                trPastNotes.Visible = false;
            }
            else
            {
                trPastNotes.Visible = true;
                // Read-only notes are HTML-encoded and listed with their modification time and
                // user, separated by horizontal rules. An editable note is loaded into the text
                // box for updating instead.
                foreach (InvoiceNotes ino in notes)
                {
                    if (ino.ReadOnly)
                    {
                        sb.AppendFormat("{0} ( {1} by <b>{2}</b>)<hr color='#AAAAAA' size='1'/>", System.Web.HttpUtility.HtmlEncode(ino.Description), ino.ModifiedDate.ToString("dd MMM, yyyy hh:mm tt"), System.Web.HttpUtility.HtmlEncode(ino.ModifiedUser));
                    }
                    else
                    {
                        // The editable note's id is stored in ViewState; if there are several
                        // editable notes, the last one in the list is kept.
                        ViewState["InvNoteId"] = ino.InvoiceNoteId;
                        // On postbacks the text box keeps what the user typed instead of being
                        // reset to the stored note.
                        if (!IsPostBack)
                        {
                            txtNotes.Text = ino.Description;
                        }

                        btnAddNote.Text = "Update Note";
                    }
                }
                divPastNotes.InnerHtml = sb.ToString();
            }
        }

        /// <summary>
        /// Appends blank rows until the list holds itemLimit entries, adding the same empty
        /// InvoiceItem instance each time.
        /// </summary>
        private void AddEmptyRows()
        {
            int extrarows = itemLimit - invObj.Items.Count;
            InvoiceItem info = new InvoiceItem();
            for (int i = 0; i < extrarows; i++)
            {
                invObj.Items.Add(info);
            }
        }

        /// <summary>
        /// Returns an empty label for a null or -1 id. Otherwise it formats the matching DtTaxes
        /// entry as its name plus rate, for example "VAT (5%)".
        /// </summary>
        protected string GetTax(object taxId)
        {
            if (taxId == null)
            {
                return string.Empty;
            }
            else if (Convert.ToInt32(taxId) == -1)
            {
                return string.Empty;
            }
            else
            {
                TaxInfo obj = DtTaxes.Find(delegate(TaxInfo item)
                {
                    return item.TaxId == Convert.ToInt32(taxId);
                });

                return obj.Name + " (" + obj.Value.ToString() + "%)";
            }
        }

        /// <summary>
        /// Formats the value as currency in the invoice's own culture rather than the server's.
        /// </summary>
        private string GetCurrencyFormat(double val)
        {
            return val.ToString("c", invObj.FinalCulture);
        }

        /// <summary>
        /// Has the shape of a report-rendering stream callback. Each stream it creates is added to
        /// mstreams; the name, extension, encoding, MIME type and seek arguments are not used.
        /// </summary>
        private Stream CreateStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            Stream stream = new MemoryStream();
            mstreams.Add(stream);
            return stream;
        }

        protected void btnAddNote_Click(object sender, EventArgs e)
        {
            // Passes true so that an empty note shows an error instead of being skipped.
            AddNote(true);
        }

        /// <summary>
        /// With the default false, an empty note is skipped without an error. In every case the
        /// text box is cleared at the end.
        /// </summary>
        public void AddNote(bool isFromAddNote = false)
        {
            if (txtNotes.Text.Trim() == string.Empty && isFromAddNote)
            {
                error.Visible = true;
                error.Text = ocr["Error: Note cannot be empty. Please type the note."];
            }
            else
            {
                if (txtNotes.Text.Trim() != string.Empty)
                {
                    IsExtranet = SessionSettings.IsExtranetUser;
                    // Control fields are rebuilt on every request, so the invoice is restored from
                    // ViewState here and InvoiceDB is created again.
                    invObj = (Invoice)ViewState["invObj"];
                    // An extranet user writes as the buyer to the seller's invoice address, which
                    // is null when SellerInfo is null. An internal user writes from the session
                    // address to the buyer.
                    string senderEmail = IsExtranet ? invObj.BuyerInfo.Email : SessionSettings.EmailAddress;
                    string receiverEmail = IsExtranet ? invObj.SellerInfo?.InvoiceEmail : invObj.BuyerInfo.Email;
                    idb = new InvoiceDB();

                    InvoiceTransactionInfo d = new InvoiceTransactionInfo();
                    d.InvoiceObj = invObj;

                    d.Amount = invObj.Total;
                    idb.AddAndSendNote(d, invObj.InvoiceId, txtNotes.Text.Trim(), senderEmail, receiverEmail, SessionSettings.GetConfigureInfo());

                    // Rebuilds the notes list so the new note appears. On a postback with
                    // InvOriginal unset, it reuses the invObj restored above.
                    PrepareInvoiceDS();
                }

                txtNotes.Text = "";
            }
        }

        /// <summary>
        /// Loads the RDLC template and replaces two pieces of embedded image data: a watermark
        /// chosen by invoice status and the organisation logo.
        /// </summary>
        private XmlDocument GetRDLCXML(string rdlcTemplate, InvoiceStatus status)
        {
            string watermarkImageFile = string.Empty;
            // Paid, Failed and Void each get their own watermark, and Pending gets one only for
            // Online templates. Everything else, including Pending with other template types, gets
            // the one-pixel image.
            switch (invObj.Status)
            {
                case InvoiceStatus.Paid:
                    watermarkImageFile = "images/paid.jpeg";
                    break;
                case InvoiceStatus.Failed:
                    watermarkImageFile = "images/failed.jpeg";
                    break;
                case InvoiceStatus.Void:
                    watermarkImageFile = "images/void.jpeg";
                    break;
                case InvoiceStatus.Pending:
                    watermarkImageFile = invObj.TemplateType == TemplateType.Online ? "images/pending.jpg" : "images/1by1.gif";
                    break;
                default:
                    watermarkImageFile = "images/1by1.gif";
                    break;
            }

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(rdlcTemplate);

            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            // The ms prefix is bound to the 2005 report definition namespace, so the XPath queries
            // below match only templates written against that schema.
            nsmgr.AddNamespace("ms", "http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition");
            nsmgr.AddNamespace("rd", "http://schemas.microsoft.com/SQLServer/reporting/reportdesigner");

            XmlNodeList embeddedImageList = xmlDoc.SelectNodes("//ms:Report/ms:EmbeddedImages/ms:EmbeddedImage", nsmgr);

            foreach (XmlNode node in embeddedImageList)
            {
                if (watermarkImageFile == string.Empty)
                {
                    continue;
                }
                string imgName = node.Attributes["Name"].InnerText;
                if (imgName == "watermark")
                {
                    using (Image img = Image.FromFile(this.ocr.DiskPath(watermarkImageFile)))
                    {
                        // The XPath starts at the document root, so this sets the first ImageData
                        // element in the report. The template must therefore keep the watermark's
                        // image data first.
                        node.SelectSingleNode("//ms:ImageData", nsmgr).InnerText = ImageToBase64(img, ImageFormat.Jpeg);
                    }
                }
                if (imgName == "orglogo")
                {
                    // The logo is logo.gif in the upload folder of the extranet user's
                    // organisation or the internal user's group. It falls back to the one-pixel
                    // image when the file is missing.
                    int groupId = SessionSettings.IsExtranetUser ? SessionSettings.ExtranetOrgId : SessionSettings.GroupId;
                    string uploadPath = Constants.GetUploadApplicationPath(groupId, 31, -2);

                    string logopath = OCConvert.ToUploadGroupPath(uploadPath) + "\\logo.gif";
                    if (!File.Exists(logopath))
                    {
                        logopath = ocr.DiskPath("images/1by1.gif");
                    }
                    using (Image img = Image.FromFile(logopath))
                    {
                        // Index 1 of the document-wide ImageData list is the second entry, so the
                        // template must keep the logo's image data second. The logo is re-encoded
                        // as JPEG, as the watermark is.
                        node.LastChild.SelectNodes("//ms:ImageData", nsmgr)[1].InnerText = ImageToBase64(img, ImageFormat.Jpeg);
                    }
                }
            }
            return xmlDoc;
        }

        /// <summary>
        /// Saves the image in the given format into memory and returns those bytes as a Base64
        /// string, the form an RDLC ImageData element holds.
        /// </summary>
        public string ImageToBase64(Image image, System.Drawing.Imaging.ImageFormat format)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // Convert Image to byte[]
                image.Save(ms, format);
                byte[] imageBytes = ms.ToArray();

                // Convert byte[] to Base64 String
                return Convert.ToBase64String(imageBytes);
            }
        }               

        #region Code Behind Designer Generated code
        /// <summary>
        /// Attaches the Add Note click handler before the base initialisation runs.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor
        /// </summary>
        private void InitializeComponent()
        {
            this.btnAddNote.Click += new System.EventHandler(this.btnAddNote_Click);
        }
        #endregion
    }
}
